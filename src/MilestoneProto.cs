/*
 * Describes a milestone: an icon path and position, a linked journal pattern id, and determinator
 * settings. It also has a default description and a condition string, each formatted through
 * Error.Format on first read and cached. Preload loads the icon sprite from Resources and logs an
 * error, leaving the sprite null, when the path is empty or nothing is found. iconSprite only
 * reads that result.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class MilestoneProto : Proto
{
    public string IconPath;

    public Vector2 Position;

    public string DefaultDesc;
    private string _defaultDesc;
    public string defaultDesc
    {
        get
        {
            // Setting defaultDesc to null makes the next read format DefaultDesc again.
            if (this._defaultDesc == null)
            {
                this._defaultDesc = Error.Format(this.DefaultDesc);
            }
            return this._defaultDesc;
        }
        set
        {
            this._defaultDesc = value;
        }
    }

    public string ConditionString;
    private string _conditionString;
    public string conditionString
    {
        get
        {
            if (this._conditionString == null)
            {
                this._conditionString = Error.Format(this.ConditionString);
            }
            return this._conditionString;
        }
        set
        {
            this._conditionString = value;
        }
    }

    public int JournalPatternId;

    public string DeterminatorName;

    public long[] DeterminatorParams;

    public Sprite _iconSprite;
    public Sprite iconSprite
    {
        get
        {
            return this._iconSprite;
        }
    }

    public void Preload()
    {
        if (this.IconPath == null || this.IconPath.Length == 0)
        {
            Debug.LogError("EMPTY ID " + this.IconPath);
            return;
        }
        this._iconSprite = Resources.Load<Sprite>(this.IconPath);
        if (this._iconSprite == null)
        {
            Debug.LogError("ISSUE ON Resources.Load - MilestoneProto IconPath (" + this.Name.Translate() + ", id " + this.ID.ToString() + ") not found: " + this.IconPath);
        }
    }
}
