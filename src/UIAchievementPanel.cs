/*
 * An empty Unity component that adds no fields or callbacks to its GameObject.
 */
using UnityEngine;

public class UIAchievementPanel : MonoBehaviour
{
}
