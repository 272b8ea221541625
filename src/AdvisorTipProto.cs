/*
 * Holds the data for one advisor tip: its priority, script text, voice resource path, length
 * bounds and determinator settings. The script getter formats the raw Script through Error.Format
 * on first read and caches the result. Preload loads the voice clip from Resources and copies its
 * sample data into a float array for later use.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class AdvisorTipProto : Proto
{
    public int Priority;

    public string Script;
    private string _script;
    public string script
    {
        get
        {
            if (this._script == null)
            {
                this._script = Error.Format(this.Script);
            }
            return this._script;
        }
        set
        {
            this._script = value;
        }
    }
    public string Voice;
    private AudioClip _auclip;
    public AudioClip auclip
    {
        get
        {
            return this._auclip;
        }
        set
        {
            this._auclip = value;
        }
    }
    private float[] _samples;
    public float[] samples
    {
        get
        {
            return this._samples;
        }
        set
        {
            this._samples = value;
        }
    }

    public float MinLength;

    public float MaxLength;

    public string DeterminatorName;

    public long[] DeterminatorParams;

    public void Preload()
    {
        // Preload returns early once a clip is loaded, so repeated calls neither reload nor
        // re-read samples. A failed load leaves auclip null, so the next call tries again.
        if (this.auclip != null)
        {
            return;
        }
        this.auclip = Resources.Load<AudioClip>(this.Voice);
        if (this.auclip == null)
        {
            return;
        }
        // The buffer is sized by AudioClip.samples, the clip length in samples, and GetData fills
        // it starting at offset 0.
        this.samples = new float[this.auclip.samples];
        this.auclip.GetData(this.samples, 0);
    }
}
