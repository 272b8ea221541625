/*
 * Distance test with two points, each with a defined flag, and a gizmo hook.
 */
using UnityEngine;

public class TestDistance : MonoBehaviour
{
    public Vector3 pointA;

    public Vector3 pointB;

    public bool isPADefined;

    public bool isPBDefined;

    public void Start()
    {
    }

    public void Update()
    {
    }

    /// <summary>
    /// Unity calls OnDrawGizmos in the editor to draw Scene-view gizmos, even when the object is
    /// not selected.
    /// </summary>
    public void OnDrawGizmos()
    {
    }
}
