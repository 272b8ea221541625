/*
 * A Unity test component with three download URLs, a progress value and a start flag; its Down
 * methods return IEnumerator, so Unity can run them as coroutines through StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using UnityEngine;
using UnityEngine.Networking;

public class TestUrlDownload : MonoBehaviour
{
	public UnityWebRequest webRequest;

	public string downloadUrl2;

	public string downloadUrl3;

	public string downloadUrl4;

	public float downloadProgress;

	public bool startDownloadZip;

	public void Update()
	{
	}

	public IEnumerator Down2(string downloadingUrl)
	{
		yield break;
	}

	public IEnumerator Down3(string downloadingUrl)
	{
		yield break;
	}

	public IEnumerator Down4(string downloadingUrl)
	{
		yield break;
	}

	/// <summary>
	/// Unity may call OnGUI several times per frame, once for each GUI event.
	/// </summary>
	public void OnGUI()
	{
	}
}
