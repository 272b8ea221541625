using System;
using UnityEngine;

public static class UIColorPickPanel
{
	public static void Popup(RectTransform rect, Func<int, bool> filter, Action<int> onReturn)
	{
	}
}
