using UnityEngine.UI;

public class UIItemIcon : Image
{
	public int itemId;

	public void SetItem(int _itemId)
	{
		itemId = _itemId;
		ItemProto itemProto = LDB.items.Select(_itemId);
		sprite = itemProto?.iconSprite;
	}
}
