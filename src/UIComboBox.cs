/*
 * A Unity component keeping a list of option strings, the selected index and a change callback;
 * Init replaces all three at once and does not call the callback itself.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIComboBox : MonoBehaviour
{
	public List<string> Items = new List<string>();

	public int ItemIndex;

	public Action<int> onItemIndexChange;

	public void Init(int index, string[] items, Action<int> onChanged)
	{
		Items = new List<string>(items);
		ItemIndex = index;
		onItemIndexChange = onChanged;
	}

	public void AddItem(string item)
	{
		Items.Add(item);
	}

	public void RemoveItem(int index)
	{
		Items.RemoveAt(index);
	}
}
