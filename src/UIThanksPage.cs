/*
 * Holds a MonoBehaviour page with a UICredits reference, an array of Texts, a material and timing
 * settings (fadeTarget, showTime, scrollSpeed, moveLength and a glowDuringShowTime
 * AnimationCurve); Awake, OnEnable, OnDisable and Update are the Unity lifecycle messages it
 * handles.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public class UIThanksPage : MonoBehaviour
{
	[SerializeField]
	public UICredits credits;

	/// <summary>
	/// index, time and textsOriPos are NonSerialized, so each loaded instance starts with 0, 0 and
	/// a zero vector.
	/// </summary>
	[NonSerialized]
	public int index;

	public Text[] texts;

	[SerializeField]
	public float fadeTarget;

	[SerializeField]
	public float showTime;

	[SerializeField]
	public AnimationCurve glowDuringShowTime;

	public Material mat;

	[NonSerialized]
	public float time;

	[NonSerialized]
	public Vector2 textsOriPos;

	public bool isSpecial;

	[SerializeField]
	public float scrollSpeed;

	[SerializeField]
	public float moveLength;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Awake()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnEnable()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void OnDisable()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ResetTextsPosition()
	{
	}
}
