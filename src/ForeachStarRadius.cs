/*
 * Component holding a seed and a star count for the inspector.
 */
using UnityEngine;

public class ForeachStarRadius : MonoBehaviour
{
    public int seed;

    public int starCount;

    public void Start()
    {
    }

    public void Update()
    {
    }
}
