/*
 * ToolTipText stores content as the tipText of the given tooltip data, overwriting any earlier
 * text.
 */
namespace UI
{
	public static class UIUtils
	{
		public static void ToolTipText(IToolTipData data, string content)
		{
			data.tipText = content;
		}
	}
}
