/*
 * Describes a MIDI sound source and maps a note pitch to one of its sampled keys. For
 * non-instrument entries, Preload turns the flat PitchRange list into KeyRange pairs, one per Key,
 * and defaults a zero StandardKey to 60; instrument entries only get Length 1. GetKeyIndex and
 * GetKeyInfo scan KeyRange for the first inclusive range that holds the pitch, so non-instrument
 * entries need Preload first.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class MIDIProto : Proto
{
    public bool Instrument;

    public int StandardKey;

    public int[] PitchRange;

    public int[] Key;

    public Vector2[] KeyRange;

    public int Volume;

    public float Length;

    public float FadeInDuration;

    public float FadeOutDuration;

    public void Preload()
    {
        if (this.Instrument)
        {
            this.Length = 1f;
            return;
        }
        if (this.PitchRange == null || this.PitchRange.Length <= 1)
        {
            Debug.LogError("StandyardKey is zero:" + this.Name);
            return;
        }
        // PitchRange holds two bounds per key, so it needs at least twice as many entries as Key.
        // For example, PitchRange {0,59,60,127} with two keys gives KeyRange (0,59) and (60,127).
        this.KeyRange = new Vector2[this.Key.Length];
        for (int i = 0; i < this.KeyRange.Length; i++)
        {
            this.KeyRange[i] = new Vector2(this.PitchRange[i * 2], this.PitchRange[i * 2 + 1]);
        }
        if (this.StandardKey == 0)
        {
            Debug.LogError("StandyardKey is zero:" + this.Name);
            this.StandardKey = 60;
        }
    }

    public bool GetKeyIndex(byte _pitch, out int _keyIdx)
    {
        for (int i = 0; i < this.KeyRange.Length; i++)
        {
            if (this.KeyRange[i].x <= _pitch && this.KeyRange[i].y >= _pitch)
            {
                _keyIdx = i;
                return true;
            }
        }
        _keyIdx = 0;
        return false;
    }

    public bool GetKeyInfo(byte _pitch, out int _key, out Vector2 _keyRange)
    {
        // Instruments report key 0 over the range 0 to 128 and skip KeyRange, which Preload does
        // not build for them.
        if (this.Instrument)
        {
            _key = 0;
            _keyRange = new Vector2(0f, 128f);
            return true;
        }
        for (int i = 0; i < this.KeyRange.Length; i++)
        {
            if (this.KeyRange[i].x <= _pitch && this.KeyRange[i].y >= _pitch)
            {
                _key = this.Key[i];
                _keyRange = this.KeyRange[i];
                return true;
            }
        }
        _key = 0;
        _keyRange = Vector2.zero;
        return false;
    }
}
