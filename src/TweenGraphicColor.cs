/*
 * Declares, inside the NGPT namespace, a class with no members.
 */
namespace NGPT
{
	public class TweenGraphicColor
	{
	}
}
