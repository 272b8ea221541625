/*
 * After deserialization, maps each string proto's Name to its index in dataArray so the indexer
 * and Exist can find entries by name. The indexer returns null and Exist returns false when the
 * map is absent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

public class StringProtoSet : ProtoSet<StringProto>
{
    public override void OnAfterDeserialize()
    {
        if (this.dataArray == null || this.dataArray.Length == 0)
        {
            return;
        }
        // The map is rebuilt only when it is missing or smaller than the array. Because duplicate
        // names keep only their first index, a table with duplicates always has fewer map entries
        // and is rebuilt on every call.
        if (this.nameIndices == null || this.nameIndices.Count < this.dataArray.Length)
        {
            this.nameIndices = new Dictionary<string, int>();
            for (int i = 0; i < this.dataArray.Length; i++)
            {
                if (!this.nameIndices.ContainsKey(this.dataArray[i].Name))
                {
                    this.nameIndices.Add(this.dataArray[i].Name, i);
                }
            }
        }
    }

    public Dictionary<string, int> nameIndices;

    public StringProto this[string str]
    {
        get
        {
            if (this.nameIndices == null)
            {
                return null;
            }
            int index;
            if (!this.nameIndices.TryGetValue(str, out index))
            {
                return null;
            }
            return this.dataArray[index];
        }
    }

    public bool Exist(string str)
    {
        // The literal string "未知物品" counts as not existing, even when it is present in the map.
        return !(str == "未知物品") && this.nameIndices != null && this.nameIndices.ContainsKey(str);
    }
}
