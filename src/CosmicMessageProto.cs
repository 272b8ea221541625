/*
 * Holds a position for one cosmic message. InitMaxProtoId scans LDB.cosmicMessages and stores the
 * largest ID in the static maxProtoId, which stays -1 for an empty table.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class CosmicMessageProto : Proto
{
    public Vector3 Position;

    [NonSerialized]
    public static int maxProtoId = -1;

    public static void InitMaxProtoId()
    {
        CosmicMessageProto.maxProtoId = -1;
        for (int i = 0; i < LDB.cosmicMessages.Length; i++)
        {
            CosmicMessageProto.maxProtoId = Mathf.Max(CosmicMessageProto.maxProtoId, LDB.cosmicMessages.dataArray[i].ID);
        }
    }
}
