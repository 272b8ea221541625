/*
 * A Unity component whose only state is the public isOn flag.
 */
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	public bool isOn;
}
