/*
 * Adds name lookup to a set of MIDI protos. After deserialization it maps each proto's Name to its
 * index in dataArray. The string indexer resolves a name through that map and returns null when
 * the map was never built or the name is absent.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

public class MIDIProtoSet : ProtoSet<MIDIProto>
{
    public override void OnAfterDeserialize()
    {
        if (this.dataArray == null || this.dataArray.Length == 0)
        {
            return;
        }
        this.nameIndices = new Dictionary<string, int>();
        for (int i = 0; i < this.dataArray.Length; i++)
        {
            // With duplicate names the first entry wins, and later ones are reachable only by
            // index.
            if (!this.nameIndices.ContainsKey(this.dataArray[i].Name))
            {
                this.nameIndices.Add(this.dataArray[i].Name, i);
            }
        }
    }

    public Dictionary<string, int> nameIndices;

    public MIDIProto this[string str]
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
}
