using UnityEngine;
using UnityEngine.UI;

public class UIItemTip : ManualBehaviour
{
	public static int popupItemId;

	public RectTransform rectTrans;

	public Text nameText;

	private static UIItemTip shared;

	/// <summary>
	/// Opens the item tip (one tip object, made on first use) for itemId at offset in parent.
	/// </summary>
	public static UIItemTip Popup(int itemId, int itemEaten, int itemRot, RectTransform parent, int anchor, Vector2 offset)
	{
		if (shared == null)
		{
			shared = new GameObject("UIItemTip").AddComponent<UIItemTip>();
			shared.rectTrans = (RectTransform)shared.transform;
			shared.nameText = new GameObject("nameText").AddComponent<Text>();
			shared.nameText.transform.SetParent(shared.transform);
			shared._Create();
			shared._Init(null);
		}
		shared._Open();
		shared.SetTip(itemId, itemEaten, itemRot, parent, anchor, offset);
		return shared;
	}

	/// <summary>
	/// Shows itemId's name, the tip placed at offset in parent.
	/// </summary>
	public void SetTip(int itemId, int itemEaten, int itemRot, RectTransform parent, int anchor, Vector2 offset)
	{
		popupItemId = itemId;
		rectTrans.SetParent(parent);
		rectTrans.anchoredPosition = offset;
		nameText.text = LDB.items.Select(itemId)?.name ?? "";
	}
}
