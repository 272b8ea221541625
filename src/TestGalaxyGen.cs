/*
 * Drives a galaxy test scene from a seed, a star count and a GameDesc, keeps a counter for each
 * star kind, and maps scene GameObjects to StarData and PlanetData in both directions. Refresh and
 * CreateSystem are public entry points, and CreateSystem takes both the previously selected star
 * and the new one. Unity calls Start once, Update every frame, FixedUpdate on each fixed step,
 * OnGUI once per GUI event and OnDestroy on teardown.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestGalaxyGen : MonoBehaviour
{
	public EasyCamera _camera;
	public bool randomSeed;
	public int seed = 11;
	public int starCount = 64;
	public GalaxyData galaxy;
	/// <summary>
	/// The initializer runs when the component is constructed, and Unity then overwrites it with
	/// any serialized Inspector value.
	/// </summary>
	public GameDesc gameDesc = GameDesc.defaultDesc;
	public int count;
	public int blackHoleCount;
	public int neutralCount;
	public int whiteDwarfCount;
	public int giantCount;
	/// <summary>
	/// dict and dict2 hold the same pairing keyed in opposite directions, so either side can be
	/// found with one lookup; pdict and pdict2 do the same for planets.
	/// </summary>
	public Dictionary<GameObject, StarData> dict = new Dictionary<GameObject, StarData>();
	public Dictionary<StarData, GameObject> dict2 = new Dictionary<StarData, GameObject>();
	public Dictionary<GameObject, PlanetData> pdict = new Dictionary<GameObject, PlanetData>();
	public Dictionary<PlanetData, GameObject> pdict2 = new Dictionary<PlanetData, GameObject>();
	public Gradient starColors;
	public StarData focusStar;
	public PlanetData focusPlanet;
	public float dist = 10f;
	public StarData selectedStar;
	public double time;
	public float timeSpeed = 1f;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Refresh()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void OnDestroy()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void FixedUpdate()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void CreateSystem(StarData oldsel, StarData star)
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void OnGUI()
	{
	}
}
