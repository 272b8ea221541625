/*
 * Exposes a single double, y, in the Inspector and hooks Unity's Start, which runs once before the
 * first frame, and Update, which runs every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

public class TestHyperbola : MonoBehaviour
{
    public double y;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Start()
    {
    }

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Update()
    {
    }
}
