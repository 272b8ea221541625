using System;
using UnityEngine;

[Serializable]
public class ItemProto : Proto
{
	/// <summary>
	/// Indexed by item ID: 1 for an item that can fuel the mecha's reactor.
	/// </summary>
	public static byte[] fuelMask;

	public int iconIndex;

	[NonSerialized]
	public Sprite iconSprite;

	[NonSerialized]
	public PrefabDesc prefabDesc;
}
