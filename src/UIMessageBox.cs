/// <summary>
/// A box that asks the player a question; a click on either of its two buttons closes the box and
/// calls that button's answer.
/// </summary>
public class UIMessageBox
{
	public delegate void Response();

	/// <summary>
	/// The box that is showing, until the player answers it.
	/// </summary>
	public static UIMessageBox showing;

	public string title;

	public string message;

	public Response response1;

	public Response response2;

	public static UIMessageBox Show(string title, string message, string button1, string button2, int type, Response response1, Response response2)
	{
		showing = new UIMessageBox { title = title, message = message, response1 = response1, response2 = response2 };
		return showing;
	}

	public void OnButton1Click()
	{
		showing = null;
		response1?.Invoke();
	}

	public void OnButton2Click()
	{
		showing = null;
		response2?.Invoke();
	}
}
