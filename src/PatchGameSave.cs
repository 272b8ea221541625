/*
 * Component with a patch toggle alongside a Patch method and Unity's Start and Update hooks.
 */
using UnityEngine;

public class PatchGameSave : MonoBehaviour
{
    public bool patch;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void Patch()
    {
    }
}
