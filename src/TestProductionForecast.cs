/*
 * Holds a factory's path, belt, cargo, sign, entity and prebuild pools plus two int-keyed tables.
 * GuessBeltItem and CaculateStorage each return an ItemResult for an int id; an ItemResult maps
 * ids to PathItemWeight entries and keeps a total weight. GuessAssemblerRecipe returns a
 * RecipeWeight list and hands back its total weight through an out parameter.
 */
using System.Collections.Generic;
using UnityEngine;

public class TestProductionForecast : MonoBehaviour
{
	public int pathId;
	public int assemId;
	public bool guess;
	public List<string> itemsResult;
	public int 传送带标记的物品;
	public int 传送带中间或开头可能会输入的物品;
	public int 传送带上有的物品;

	public GameData gameData;
	public PlanetFactory factory;
	public CargoPath[] pathPool;
	public BeltComponent[] beltPool;
	public Cargo[] cargoPool;
	public SignData[] signPool;
	public EntityData[] entityPool;
	public PrebuildData[] prebuildPool;
	public Dictionary<int, ItemResult> caculatedResults = new Dictionary<int, ItemResult>();
	public Dictionary<int, int> pathToObjTable = new Dictionary<int, int>();

	/// <summary>
	/// RecipeWeight is a struct, so each one stored in a List is a copy; changing a value read from
	/// the list leaves the stored entry unchanged.
	/// </summary>
	public struct RecipeWeight
	{
		public int recipeId;
		public int weight;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RecipeWeight(int _recipeId, int _weight)
		{
			recipeId = _recipeId;
			weight = _weight;
		}
	}

	public class ItemResult
	{
		public Dictionary<int, PathItemWeight> data = new Dictionary<int, PathItemWeight>();
		public int totalWeight;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Add(ItemResult other)
		{
		}
	}

	/// <summary>
	/// PathItemWeight is a class, so an entry fetched from ItemResult.data can be changed in place
	/// without writing it back to the dictionary.
	/// </summary>
	public class PathItemWeight
	{
		public int weight;
		public bool weightLocked;
	}


	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Start()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public bool IsBelt(int objId)
	{
		return default(bool);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public ItemResult GuessBeltItem(int objId)
	{
		return default(ItemResult);
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public ItemResult CaculateStorage(int storageId)
	{
		return default(ItemResult);
	}

	/// <summary>
	/// C# requires recipeTotalWeight to be assigned on every return path before the method exits.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public List<RecipeWeight> GuessAssemblerRecipe(out int recipeTotalWeight)
	{
		recipeTotalWeight = default(int);
		return null;
	}

	/// <summary>
	/// Matches the Comparison&lt;RecipeWeight&gt; shape, so it can be passed to List.Sort. It must
	/// return a negative, zero or positive int to order lhs before, level with or after rhs.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public int SortRecipeWeight(RecipeWeight lhs, RecipeWeight rhs)
	{
		return default(int);
	}
}
