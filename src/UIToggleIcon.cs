/*
 * A Unity component that only holds a reference to a UI Toggle.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIToggleIcon : MonoBehaviour
{
	public Toggle toggle;
}
