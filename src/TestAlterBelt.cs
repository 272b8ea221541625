/*
 * Component holding a belt id and an alter toggle.
 */
using UnityEngine;

public class TestAlterBelt : MonoBehaviour
{
    public int beltId;

    public bool alter;

    public void Start()
    {
    }

    public void Update()
    {
    }
}
