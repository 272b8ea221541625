/*
 * Describes a model and builds an ID-indexed lookup for models. ColliderPath prefixes the stored
 * path with "Builds/", and Free clears the runtime prefabDesc and the prewarmed flag.
 * ModelProtoSet fills modelArray so that modelArray[id] is the proto with that ID.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class ModelProto : Proto
{
    public EObjectType ObjectType;

    public int RendererType;

    public string PrefabPath;

    public string _colliderPath;

    public string ColliderPath
    {
        get
        {
            return "Builds/" + this._colliderPath;
        }
    }

    [NonSerialized]
    public PrefabDesc prefabDesc;

    public void Preload()
    {
    }

    public void Free()
    {
        this.prefabDesc = null;
        this.prewarmed = false;
    }

    public bool prewarmed;
}

public class ModelProtoSet : ProtoSet<ModelProto>
{
    public override void OnAfterDeserialize()
    {
        if (this.dataArray == null || this.dataArray.Length == 0)
        {
            return;
        }
        // The array has one more slot than the table, so IDs from 1 to the table length fit. IDs
        // outside that range are skipped, and a later duplicate ID overwrites an earlier one.
        this.modelArray = new ModelProto[this.dataArray.Length + 1];
        for (int i = 0; i < this.dataArray.Length; i++)
        {
            if (this.dataArray[i].ID > 0 && this.dataArray[i].ID < this.modelArray.Length)
            {
                this.modelArray[this.dataArray[i].ID] = this.dataArray[i];
            }
        }
    }

    [NonSerialized]
    public ModelProto[] modelArray;
}
