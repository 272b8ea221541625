/*
 * SetItem takes its sprite from the item found in LDB.items, or null when none is found.
 */
using UnityEngine.UI;

public class UIItemIcon : Image
{
	public void SetItem(int itemId)
	{
		sprite = LDB.items.Select(itemId)?.iconSprite;
	}
}
