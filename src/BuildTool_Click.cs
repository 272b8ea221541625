/*
 * Holds a BuildTool subclass's public state: the held item and prefab, ray-cast hit flags and
 * positions, drag start and snapped dots, cursor, yaw and gap values, and belt slot poses.
 */
using UnityEngine;

public class BuildTool_Click : BuildTool
{
	public ItemProto handItem;

	public PrefabDesc handPrefabDesc;

	public int modelOffset;

	public bool castTerrain;

	public bool castPlatform;

	public bool castGround;

	public Vector3 castGroundPos;

	public Vector3 castGroundPosSnapped;

	public bool castObject;

	public int castObjectId;

	public Vector3 castObjectPos;

	public bool isDragging;

	public Vector3 startGroundPosSnapped;

	public Vector3[] dotsSnapped;

	public int dotCount;

	public bool cursorValid;

	public Vector3 cursorTarget;

	public bool waitForConfirm;

	public bool multiLevelCovering;

	public float yaw;

	public float gap;

	public bool tabgapDir;

	public Pose[] belt_slots;
}
