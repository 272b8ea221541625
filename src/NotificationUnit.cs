public class NotificationUnit
{
	public object detail;
}
