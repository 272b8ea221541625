/*
 * Holds the inputs for HTTP save, page, top-ten and download requests against a host and port set
 * in the Inspector, plus two callbacks for their outcomes. SuccessCallBack receives a
 * UnityEngine.Networking DownloadHandler, which carries a response body. ErrorCallBack receives an
 * HTTP_ERROR_TYPE, a message and a numeric code. Unity calls OnGUI once per GUI event and
 * FixedUpdate on each fixed step.
 */
using UnityEngine;
using UnityEngine.Networking;

public class TestHttp : MonoBehaviour
{
	/// <summary>
	/// userId is unsigned while seedKey is signed, so copying a value between them needs an
	/// explicit cast.
	/// </summary>
	public ulong userId = 1111uL;
	public string userName = "testuser";
	public long seedKey;
	public ulong generatingCapacity = 5uL;
	public long totalItemSailProduct;
	public long totalSailOnSwarm;
	public long totalNodeOnLayer;
	public long totalCellOnLayer;
	public long totalSailLaunchToDysonSphere;
	public long totalFrameOnLayer;
	public long totalStructureOnLayer;
	public int dysonSphereCount;
	/// <summary>
	/// Host and port are kept as separate strings and default to the local machine; each URI field
	/// below is a path that begins with a slash.
	/// </summary>
	public string address = "127.0.0.1";
	public string port = "3000";
	public string saveUri = "/savedata";
	public string getPageUri = "/page";
	public string downLoadUri = "/download";
	public string topTenUri = "/toptottal";
	public string downLoadFilePath = "pp/info1.data";
	public int responseTimeOut = 3;
	public int fmaxTimeOut = 5;
	public int successNum;
	public int failNum;
	public HttpManager manager;
	public ulong idInc = 123455uL;
	public long seedInc;
	public bool updateReq;
	public Transform cube;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SuccessCallBack(DownloadHandler handle)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void ErrorCallBack(DSPWeb.HTTP_ERROR_TYPE type, string errorInfo, int errorCode)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SaveUserData()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void GetPage()
	{
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void GetTopTen()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void DownLoadGalaxyIndex()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void SaveByManager()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void OnGUI()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void FixedUpdate()
	{
	}
}
