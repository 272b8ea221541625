/*
 * Describes one sound: its playback settings plus a resource path from which Preload loads clips.
 * Preload clamps ClipCount to at least 1 and loads ClipPath itself as a single clip when the count
 * is 1. When ClipPath is set, it also fills audioClipGroup with clips at ClipPath followed by an
 * index, so a single-clip entry additionally looks up ClipPath0. Missing resources are logged
 * rather than thrown.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class AudioProto : Proto
{
    public float Volume;

    public float Pitch;

    public float PitchRandomness;

    public float SpatialBlend;

    public bool Loop;

    public bool Localized;

    public bool BypassEffect;

    public string ClipPath;

    public int ClipCount;

    [NonSerialized]
    public AudioClip[] audioClipGroup;

    [NonSerialized]
    public AudioClip audioClip;

    public void Preload()
    {
        // Zero or negative counts become 1, and both the single-clip branch and the group array
        // size rely on that.
        if (this.ClipCount <= 0)
        {
            this.ClipCount = 1;
        }
        if (this.ClipPath != null)
        {
            if (this.ClipCount <= 1 && this.audioClip == null)
            {
                this.audioClip = Resources.Load<AudioClip>(this.ClipPath);
                if (this.audioClip == null)
                {
                    Debug.LogError("ISSUE ON Resources.Load - audioClip not found : " + this.ClipPath);
                }
            }
            // The group is reallocated only when its length differs, which keeps clips already
            // loaded by an earlier call.
            if (this.audioClipGroup == null || this.audioClipGroup.Length != this.ClipCount)
            {
                this.audioClipGroup = new AudioClip[this.ClipCount];
            }
            for (int i = 0; i < this.ClipCount; i++)
            {
                // With ClipPath P and ClipCount 3, this tries P0, P1 and P2.
                string path = this.ClipPath + i;
                if (this.audioClipGroup[i] == null)
                {
                    this.audioClipGroup[i] = Resources.Load<AudioClip>(path);
                }
                if (this.audioClipGroup[i] == null)
                {
                    Debug.LogError("ISSUE ON Resources.Load - audioClipGroup not found : " + path);
                }
            }
            return;
        }
        Debug.LogError("ISSUE ON Resources Preload() : no clip path >>>> " + this.name);
    }
}
