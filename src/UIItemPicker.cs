using System;
using UnityEngine;

public static class UIItemPicker
{
	public static void Popup(Vector2 pos, Func<ItemProto, bool> filter, Func<ItemProto, bool> onReturn)
	{
		throw new NotImplementedException();
	}
}
