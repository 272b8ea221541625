using UnityEngine;

public class UIItemTip : ManualBehaviour
{
	public static int popupItemId;

	public RectTransform rectTrans;

	public static UIItemTip Popup(int itemId, int itemEaten, int itemRot, RectTransform parent, int anchor, Vector2 offset)
	{
		throw new System.NotImplementedException();
	}

	public void SetTip(int itemId, int itemEaten, int itemRot, RectTransform parent, int anchor, Vector2 offset)
	{
		throw new System.NotImplementedException();
	}
}
