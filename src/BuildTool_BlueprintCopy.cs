/*
 * Holds the state of a BuildTool subclass as public fields, constants and one nested enum: a
 * blueprint record with two path strings, ray-cast hit flags and positions split into terrain,
 * platform, ground and object, a cursor, and two sets of integer object ids. It also keeps pooled
 * preview and animation arrays beside a GPU compute buffer, with integer cursors, a capacity and
 * an index array for recycling slots.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BuildTool_BlueprintCopy : BuildTool
{
	public BlueprintData blueprint;

	public string blueprintPath;

	public string targetPath;

	public bool castTerrain;

	public bool castPlatform;

	public bool castGround;

	public Vector3 castGroundPos;

	public Vector3 castGroundPosSnapped;

	public bool castObject;

	public int castObjectId;

	public int castObjectIdDisplayed;

	public Vector3 castObjectPos;

	public bool cursorValid;

	public Vector3 cursorTarget;

	/// <summary>
	/// SelectMethod numbers None as 0, so this field starts as None until something assigns it.
	/// </summary>
	public SelectMethod currSelectMethod;

	public Vector3 startGroundPosSnapped;

	public Vector3 lastGroundPosSnapped;

	public BPGratBox preSelectGratBox;

	public BPGratBox lastPreSelectGratBox;

	public BPGratBox preSelectArcBox;

	/// <summary>
	/// As HashSets, these hold each id at most once, and adding an id already present leaves the
	/// set unchanged.
	/// </summary>
	public HashSet<int> preSelectObjIds;

	public HashSet<int> selectedObjIds;

	public float divideLineRad;

	public const int BP_LENGTH = 256;

	public BuildPreview[] bpPool;

	public AnimData[] animPool;

	public ComputeBuffer animBuffer;

	public int bpCursor;

	public int bpPoolCapacity;

	public int[] bpRecycle;

	public int bpRecycleCursor;

	public const int MAX_AREA_COUNT = 64;

	public BPGratBox[] tropicGratBoxRadRangeArr;

	public BPGratBox[] displayGratBoxArr;

	public int curActiveAreaGratBoxCursor;

	/// <summary>
	/// Float approximations of π, π/2 and 2π, written as literals so they stay compile-time
	/// constants.
	/// </summary>
	public const float Pi = 3.1415927f;

	public const float HalfPi = 1.5707964f;

	public const float DoublePi = 6.2831855f;

	public UIBlueprintInspector uiInspector;

	public double enterSubModeTime;

	public double exitSubModeTime;

	/// <summary>
	/// The literal is the exact double value of the float 0.3f, so it equals a float 0.3 widened to
	/// double.
	/// </summary>
	public const double kDoubleClickThreshold = 0.30000001192092896;

	public bool[] _divideline_marks;

	public const int kDividelineMarksCount = 1001;

	public List<int> _tmp_int_list;

	public int[] _tmp_selected_ids;

	public int _tmp_selected_cnt;

	public bool hasErrorInserterData;

	public enum SelectMethod
	{
		None = 0,
		Add = 1,
		Sub = 2
	}
}
