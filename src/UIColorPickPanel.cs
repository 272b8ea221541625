using System;
using UnityEngine;

/// <summary>
/// The colour picker: Popup opens it beside rect with a filter and a return callback.
/// </summary>
public static class UIColorPickPanel
{
	public static RectTransform rect;

	public static Func<int, bool> filter;

	public static Action<int> onReturn;

	public static void Popup(RectTransform _rect, Func<int, bool> _filter, Action<int> _onReturn)
	{
		rect = _rect;
		filter = _filter;
		onReturn = _onReturn;
	}
}
