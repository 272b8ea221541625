/*
 * Declares, inside the DSPWeb namespace, an enum with no named members.
 */
namespace DSPWeb
{
	public enum HTTP_ERROR_TYPE
	{
	}
}
