/*
 * A Unity component carrying an icon sprite, three flags and an int speed.
 */
using UnityEngine;

public class PrefabDesc : MonoBehaviour
{
	public Sprite iconSprite;

	public bool isStation;

	public bool isStellarStation;

	public bool multilevel;

	public int assemblerSpeed;
}
