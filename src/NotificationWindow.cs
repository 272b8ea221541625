/*
 * Holds an array of NotificationData entries, each with an active flag, indicator images, and
 * untyped tooltip and trigger arrays.
 */
using UnityEngine.UI;

public class NotificationWindow
{
	public NotificationData[] notificationDatas;

	public class NotificationData
	{
		public bool active;

		public Image[] alertIndicators;

		public object[] tooltips;

		public object[] triggers;
	}
}
