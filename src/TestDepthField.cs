/*
 * Depth-of-field test holding a legacy PostProcessing stack behaviour, two materials and a CoC
 * texture.
 */
using UnityEngine;
using UnityEngine.PostProcessing;

public class TestDepthField : MonoBehaviour
{
    public PostProcessingBehaviour postScript;

    public Material mat;

    public Material ubermat;

    public Texture rtCoc;

    public void Update()
    {
    }
}
