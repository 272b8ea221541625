/*
 * Combat music test. It has a normal AudioSource and an array of layered sources, beat timing
 * values (two cue points, bpm, cursor), volume values and a per-source volume array. A combat
 * coefficient, its target and ending fields complete it.
 */
using UnityEngine;

public class TestCombatMusic : MonoBehaviour
{
    public AudioSource normal;

    public AudioSource[] audios;

    public float cuePoint0;

    public float cuePoint1;

    public float bpm;

    public int cursor;

    public float volm;

    public float volc;

    /// <summary>
    /// Intended to pair index-for-index with audios.
    /// </summary>
    public float[] vols;

    public float timec;

    public float combatCoef;

    public float combatTarget;

    public bool ending;

    public float ending_r;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnGUI()
    {
    }
}
