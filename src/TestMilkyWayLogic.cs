/*
 * Exposes Inspector state and controls for a milky way session. These cover a cluster player list,
 * removal by seed key, load and run status flags, and toggles to start, close or unload it, clear
 * WebClient download data, and request statistics, highlight players or cluster players. A static
 * instance field gives one shared reference. Unity calls Start once, Update every frame and
 * OnDestroy on teardown.
 */
using System;
using UnityEngine;

public class TestMilkyWayLogic : MonoBehaviour
{
	[Serializable]
	public class DisplayClusterPlayer
	{
		public string name;
		public long seedKey;
		public long cap;
	}

	/// <summary>
	/// Because instance is static, it is shared by every TestMilkyWayLogic in the scene and refers
	/// to only one of them at a time.
	/// </summary>
	public static TestMilkyWayLogic instance;
	public int cpCursor;
	public int cpRecCursor;
	
	[Header("星团玩家数据列表")]
	public DisplayClusterPlayer[] playerList;

	[Header("*移除星团玩家数据")]
	public bool removeClusterPlayerData;
	public long rmSeedKey;

	[Header("银河系状态")]
	public bool readyLoad;
	public bool loading;
	public bool readyRun;
	public bool loadErrored;
	public bool running;

	[Header("启动银河系")]
	public bool startMilkyWay;

	[Header("关闭银河系")]
	public bool closeMilkyWay;

	[Header("卸载银河系数据")]
	public bool unloadMilkyWay;

	[Header("DSP启动银河系")]
	public bool dspStartMilkyWay;
	public float loadingTime;

	[Header("DSP关闭银河系")]
	public bool dspCloseMilkyWay;

	[Header("DSP卸载银河系")]
	public bool dspUnloadMilkyWay;

	[Header("清除WebClient下载数据")]
	public bool clearDownloadData;

	[Header("请求统计数据")]
	public bool getStatisticData;

	[Header("请求高亮数据")]
	public bool getHighlightPlayer;

	[Header("请求星团玩家数据")]
	public bool getClusterPlayers;
	public long clusterSeedKey;
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void OnDestroy()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
