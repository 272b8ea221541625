/*
 * Holds a journal pattern's description, formatted once through Error.Format and cached, along
 * with its raw DataTypes integers. The dataTypes array is excluded from serialization, and Preload
 * leaves it untouched.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class JournalPatternProto : Proto
{
    public string JournalDesc;
    private string _journalDesc;
    public string journalDesc
    {
        get
        {
            if (this._journalDesc == null)
            {
                this._journalDesc = Error.Format(this.JournalDesc);
            }
            return this._journalDesc;
        }
        set
        {
            this._journalDesc = value;
        }
    }

    public int[] DataTypes;
    [NonSerialized]
    public EJournalDataType[] dataTypes;

    public void Preload()
    {
    }
}
