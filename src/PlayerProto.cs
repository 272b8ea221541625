/*
 * Holds the prefab path and DIY path for a player proto.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class PlayerProto : Proto
{
    public string PrefabPath;

    public string DIYPath;
}
