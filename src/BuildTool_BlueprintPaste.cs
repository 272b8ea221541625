/*
 * Holds the state of a paste-mode BuildTool subclass in public fields: a blueprint record and its
 * path, ray-cast hit flags and positions, drag start, last and snapped dot points, arrays of
 * BPGratBox areas with IntVector4 values, and preview, animation and sign pools. The sign pool has
 * its own compute buffer and material, and two long-keyed dictionaries map to integer indices.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BuildTool_BlueprintPaste : BuildTool
{
	public BlueprintData blueprint;

	public string blueprintPath;

	public bool buildCondition;

	public bool castTerrain;

	public bool castPlatform;

	public bool castGround;

	public Vector3 castGroundPos;

	public Vector3 castGroundPosSnapped;

	public bool isDragging;

	public Vector3 startGroundPosSnapped;

	public Vector3 lastGroundPosSnapped;

	public Vector3[] dotsSnapped;

	public int dotsCursor;

	public BPGratBox dragArcBox;

	public bool cursorValid;

	public Vector3 cursorTarget;

	public bool openFromCopy;

	public int gratBoxCursor;

	public BPGratBox[] bpGratBoxArr;

	public IntVector4[] bpGratBoxConditionArr;

	public BuildPreview[] bpPool;

	public AnimData[] animPool;

	public ComputeBuffer animBuffer;

	public SignData[] signPool;

	public ComputeBuffer bpSignBuffer;

	public Material bpSignMat;

	public int bpCursor;

	public int gratAreaCount;

	public float yaw;

	public int anchorType;

	public GameObject anchorObj;

	public Pose[] belt_slots;

	public const float Pi = 3.1415927f;

	public const float HalfPi = 1.5707964f;

	public const float DoublePi = 6.2831855f;

	public UIBlueprintInspector uiInspector;

	public bool drag_box_size_changed;

	public IntVector2 drag_box_size;

	public int grag_box_tab;

	public bool _gratbox_contain_pole;

	/// <summary>
	/// Keys are 64-bit; adding a key already present with Add throws, while indexer assignment
	/// overwrites the old index.
	/// </summary>
	public Dictionary<long, int> _tmp_pos_bpidx_dic;

	public Dictionary<long, int> _tmp_pos_bpidx_dic2;

	public bool notArrangeOverlapBP;

	public string stageErrorMessage;

	/// <summary>
	/// A List, so the same EBuildCondition can appear more than once.
	/// </summary>
	public List<EBuildCondition> _tmp_error_types;

	public int maxErrorMessageCnt;
}
