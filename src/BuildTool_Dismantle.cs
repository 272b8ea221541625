/*
 * Holds a BuildTool subclass's public state: cursor type and size, three filter flags, a chain
 * flag, four neighbor ids, ray-cast hit flags and positions, and a list of ids with a message box.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuildTool_Dismantle : BuildTool
{
	public int cursorType;

	public int cursorSize;

	public bool filterFacility;

	public bool filterBelt;

	public bool filterInserter;

	public bool chainReaction;

	/// <summary>
	/// Static, so one value is shared by every instance of this tool.
	/// </summary>
	public static bool showDemolishContainerQuery;

	public int handItemBeforeExtraMode;

	public int neighborId0;

	public int neighborId1;

	public int neighborId2;

	public int neighborId3;

	public bool castTerrain;

	public bool castPlatform;

	public bool castGround;

	public Vector3 castGroundPos;

	public Vector3 castGroundPosSnapped;

	public bool castObject;

	public int castObjectId;

	public Vector3 castObjectPos;

	public bool cursorValid;

	public Vector3 cursorTarget;

	/// <summary>
	/// Unlike the HashSets in the copy tool, this List can hold the same id twice.
	/// </summary>
	public List<int> dismantleQueryObjectIds;

	public UIMessageBox dismantleQueryBox;
}
