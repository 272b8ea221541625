/*
 * Key-binding test that pairs a KeyCode, its int form and a byte modifier with a KeyType. Current
 * modifier, press and axis readouts sit next to a CombineKey.
 */
using UnityEngine;

public class TestCombineKey : MonoBehaviour
{
    public enum KeyType
    {
        KeyDown,
        KeyPress,
        KeyUp,
        Axis
    }

    public KeyCode keyCode;

    public int intKeyCode;

    /// <summary>
    /// byte, while currModif beside it is int.
    /// </summary>
    public byte modif;

    public KeyType keyType;

    public int currModif;

    public bool keypress;

    public float axis;

    public CombineKey key;

    public void Start()
    {
    }

    public void Update()
    {
    }
}
