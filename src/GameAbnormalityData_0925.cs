/*
 * An empty class in namespace ABN, with no fields or methods.
 */
namespace ABN
{
	public class GameAbnormalityData_0925
	{
	}
}
