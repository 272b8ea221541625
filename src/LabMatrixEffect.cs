/*
 * Defines a Unity MonoBehaviour that references a matrix cube, a tech group and an array of tech
 * cube transforms, and keeps a static instance field. CreateEffect takes the GameData and
 * DestroyEffect takes nothing. Unity calls Start once before the first Update, then calls Update
 * every frame while the component is enabled.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class LabMatrixEffect : MonoBehaviour
{
    public static LabMatrixEffect labMatrixEffect;

    public GameHistoryData history;

    [SerializeField]
    public Transform matrixCube;

    [SerializeField]
    public Transform techGroup;

    [SerializeField]
    public Transform[] techCubes;

    public bool[] techMatUse;

    public double time;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CreateEffect(GameData _gameData)
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void DestroyEffect()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
    {
        throw null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update()
    {
        throw null;
    }
}
