/*
 * A Unity test component holding a UI Text target, a long and a string, with Start and Update
 * callbacks.
 */
using UnityEngine;
using UnityEngine.UI;

public class TestToString : MonoBehaviour
{
	[SerializeField]
	public Text text;

	public long longNum;

	public string str;

	public void Start()
	{
	}

	public void Update()
	{
	}
}
