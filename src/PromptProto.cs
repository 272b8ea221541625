/*
 * Holds a prompt's raw Text; the text getter formats it once through Error.Format and caches the
 * result until the setter replaces it.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class PromptProto : Proto
{
    public string Text;
    private string _text;
    public string text
    {
        get
        {
            if (this._text == null)
            {
                this._text = Error.Format(this.Text);
            }
            return this._text;
        }
        set
        {
            this._text = value;
        }
    }
}
