/*
 * Component holding an AudioSource, a frame counter and a last position, with Awake, Start and
 * LateUpdate hooks.
 */
using UnityEngine;

public class TestAudio : MonoBehaviour
{
    public AudioSource au;

    public int frame;

    public Vector3 lastSpot;

    public void Awake()
    {
    }

    public void Start()
    {
    }

    /// <summary>
    /// Unity runs LateUpdate after every Update of the frame.
    /// </summary>
    public void LateUpdate()
    {
    }
}
