/*
 * Describes a signal with a grid index, an icon path and a description that is formatted through
 * Error.Format on first read and cached. Preload loads the icon sprite from Resources into
 * _iconSprite and logs the object name, ID and path when it is missing. iconSprite only exposes
 * that field.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class SignalProto : Proto
{
    public int GridIndex;

    public string IconPath;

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
        this._iconSprite = Resources.Load<Sprite>(this.IconPath);
        if (this._iconSprite == null)
        {
            Debug.LogError("ISSUE ON Resources.Load - SignalProto IconPath (" + this.name + ", id " + this.ID.ToString() + ") not found: " + this.IconPath);
        }
    }
}
