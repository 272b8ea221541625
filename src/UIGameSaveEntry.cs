/*
 * A ManualBehaviour save-list row holding its text, counters, toggle icon and file name; as an
 * IPointerDownHandler it has OnPointerDown called by Unity on presses, and it may pass them on
 * through onPointerDown.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIGameSaveEntry : ManualBehaviour, IPointerDownHandler
{
	public RectTransform rect;

	public Text planetName;

	public UINumberText sectorCounter;

	public UITimeText time;

	public UINumberText gameTickString;

	public UIToggleIcon toggleIcon;

	public Camera uiCameraOverride;

	public int displayIndex;

	public string file;

	public bool selectOnMouseDown;

	public event Action<PointerEventData> onPointerDown;

	public void OnPointerDown(PointerEventData eventData)
	{
		// Presses are forwarded only while selectOnMouseDown is set and are dropped otherwise.
		if (selectOnMouseDown)
		{
			onPointerDown?.Invoke(eventData);
		}
	}
}
