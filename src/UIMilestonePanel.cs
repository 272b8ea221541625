/*
 * An empty Unity component that adds no fields or callbacks.
 */
using UnityEngine;

public class UIMilestonePanel : MonoBehaviour
{
}
