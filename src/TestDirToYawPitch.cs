/*
 * Component holding a direction vector with yaw and pitch values.
 */
using UnityEngine;

public class TestDirToYawPitch : MonoBehaviour
{
    public Vector3 dir;

    public float yaw;

    public float pitch;

    public void Start()
    {
    }

    public void Update()
    {
    }
}
