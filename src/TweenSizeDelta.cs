/*
 * Declares, in the NGPT namespace, an empty class with no members.
 */
namespace NGPT
{
	public class TweenSizeDelta
	{
	}
}
