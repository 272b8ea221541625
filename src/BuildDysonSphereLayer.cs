/*
 * Component that exposes a layer id, frame and shell toggles, and a DysonSphere reference in the
 * inspector.
 */
using UnityEngine;

public class BuildDysonSphereLayer : MonoBehaviour
{
    public int buildLayerId;

    public bool buildFrame;

    public bool buildShell;

    public DysonSphere dysonSphere;

    public void Start()
    {
    }

    public void Update()
    {
    }
}
