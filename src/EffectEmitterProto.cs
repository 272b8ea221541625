/*
 * Holds a prefab path; Preload loads it as a ParticleSystem into emitter, which stays null when
 * missing.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class EffectEmitterProto : Proto
{
    public string PrefabPath;

    [NonSerialized]
    public ParticleSystem emitter;

    public void Preload()
    {
        this.emitter = Resources.Load<ParticleSystem>(this.PrefabPath);
    }
}
