public class UIMessageBox
{
	public delegate void Response();

	public static UIMessageBox Show(string title, string message, string button1, string button2, int type, Response response1, Response response2)
	{
		throw new System.NotImplementedException();
	}
}
