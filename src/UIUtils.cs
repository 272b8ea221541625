namespace UI
{
	public static class UIUtils
	{
		public static void ToolTipText(IToolTipData data, string content)
		{
			throw new System.NotImplementedException();
		}
	}
}
