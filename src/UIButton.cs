using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIButton : MonoBehaviour
{
	public Button button;

	/// <summary>
	/// Handed to the click events, so one handler can serve several buttons.
	/// </summary>
	public int data;

	public bool highlighted;

	public Sprite highlightedIcon;

	public event Action<int> onClick;

	public event Action<int> OnButtonClick;

	public void OnPointerClick(PointerEventData eventData)
	{
		onClick?.Invoke(data);
		OnButtonClick?.Invoke(data);
	}
}
