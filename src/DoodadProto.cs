/*
 * Describes a doodad: a prefab path, a description formatted on first read and cached, speed and
 * radius ranges, and a texture directory. Preload only checks that the prefab and its icon sprite
 * can be found, logs an error otherwise, and keeps no reference to the loaded PrefabDesc.
 * InitMaxProtoId records the largest ID in LDB.doodads in the static maxProtoId.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class DoodadProto : Proto
{
    public string PrefabPath;

    public string Description;

    private string _description;

    public string description
    {
        get
        {
            if (this._description == null)
            {
                this._description = Error.Format(this.Description);
            }
            return this._description;
        }
        set
        {
            this._description = value;
        }
    }

    public double BaseSpeed;

    public double SpeedRange;

    public double BaseRadius;

    public double RadiusRange;

    public string TextureDirPath;

    [NonSerialized]
    public static int maxProtoId = -1;

    public void Preload()
    {
        PrefabDesc prefabDesc = Resources.Load<PrefabDesc>(this.PrefabPath);
        if (prefabDesc == null)
        {
            Debug.LogError("ISSUE ON Resources.Load - DoodadProto PrefabPath (" + this.Name.Translate() + ", id " + this.ID.ToString() + ") not found: " + this.PrefabPath);
            // Without a prefab there is no icon sprite to inspect, so it stops after logging.
            return;
        }
        if (prefabDesc.iconSprite == null)
        {
            Debug.LogError("ISSUE ON PrefabDesc - DoodadProto IconPath (" + this.Name.Translate() + ", id " + this.ID.ToString() + ") not found: " + this.PrefabPath);
        }
    }

    public static void InitMaxProtoId()
    {
        DoodadProto.maxProtoId = -1;
        for (int i = 0; i < LDB.doodads.Length; i++)
        {
            DoodadProto.maxProtoId = Mathf.Max(DoodadProto.maxProtoId, LDB.doodads.dataArray[i].ID);
        }
    }
}
