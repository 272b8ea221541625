using System;
using UnityEngine;

/// <summary>
/// The item picker: Popup opens it with a filter and a return callback, and the player's pick
/// arrives through Pick.
/// </summary>
public static class UIItemPicker
{
	public static Func<ItemProto, bool> filter;

	public static Func<ItemProto, bool> onReturn;

	public static void Popup(Vector2 pos, Func<ItemProto, bool> _filter, Func<ItemProto, bool> _onReturn)
	{
		filter = _filter;
		onReturn = _onReturn;
	}

	public static bool isOpened
	{
		get
		{
			return onReturn != null;
		}
	}

	/// <summary>
	/// An item the filter refuses cannot be picked; otherwise the return callback takes it, and the
	/// picker closes when the callback accepts it.
	/// </summary>
	public static bool Pick(ItemProto item)
	{
		if (onReturn == null || (filter != null && !filter(item)) || !onReturn(item))
		{
			return false;
		}
		filter = null;
		onReturn = null;
		return true;
	}
}
