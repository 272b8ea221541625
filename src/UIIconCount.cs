/*
 * A Unity component pairing an item icon with a count label; SetCount writes the int as text.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIIconCount : MonoBehaviour
{
	public RectTransform rectTrans;

	public UIItemIcon iconImage;

	public Text countText;

	public void SetCount(int count)
	{
		countText.text = count.ToString();
	}
}
