/*
 * Prepares the global state a game start would. LoadTables fills LDB with five strings, four
 * items, empty doodad and message sets, and marks coal as the only fuel. NewGame builds a GameData
 * with one factory at index 1 and a main player on it, and installs it in GameMain. LoadTables
 * must run first, because Item translates names through LDB.strings. The pools here keep index 0
 * empty (null or default), so the ids in use start at 1.
 */
using UnityEngine;

/// <summary>
/// What the game's start would do before the windows open: loads the tables and makes a game with
/// a player and one planet factory.
/// </summary>
public static class Setup
{
	public static void LoadTables()
	{
		// English, so Translate returns each string's ENUS text.
		Localization.language = Language.enUS;
		LDB.strings = Load(new StringProtoSet(), new StringProto[]
		{
			new StringProto { ID = 1, Name = "Storage", ZHCN = "储物仓", ENUS = "Storage" },
			new StringProto { ID = 2, Name = "Local", ZHCN = "本地", ENUS = "Local" },
			new StringProto { ID = 3, Name = "发电机", ZHCN = "发电机", ENUS = "Generator" },
			new StringProto { ID = 4, Name = "蓄电器", ZHCN = "蓄电器", ENUS = "Accumulator" },
			new StringProto { ID = 5, Name = "Aris", ZHCN = "阿瑞斯", ENUS = "Aris" }
		});
		// Items are loaded after strings because Item calls Translate; names that are not string
		// keys, such as "Coal", come back unchanged.
		LDB.items = Load(new ProtoSet<ItemProto>(), new ItemProto[]
		{
			Item(1001, "Iron ore", 1),
			Item(1003, "Coal", 2),
			Item(1101, "Iron ingot", 3),
			Item(2010, "Foundation", 4)
		});
		// 12000 entries indexed by item id; only coal (1003) is set to 1.
		ItemProto.fuelMask = new byte[12000];
		ItemProto.fuelMask[1003] = 1;
		LDB.doodads = Load(new ProtoSet<DoodadProto>(), new DoodadProto[0]);
		LDB.cosmicMessages = Load(new ProtoSet<CosmicMessageProto>(), new CosmicMessageProto[0]);
	}

	/// <summary>
	/// Sets the data and then runs the hook a deserializer would call after filling the set.
	/// </summary>
	static S Load<S, T>(S set, T[] data) where S : ProtoSet<T> where T : Proto
	{
		set.dataArray = data;
		set.OnAfterDeserialize();
		return set;
	}

	static ItemProto Item(int id, string name, int iconIndex)
	{
		ItemProto item = new ItemProto { ID = id, Name = name, iconIndex = iconIndex, iconSprite = new Sprite() };
		item.name = name.Translate();
		item.prefabDesc = new GameObject(name).AddComponent<PrefabDesc>();
		// Every item gets the same assemblerSpeed, 10000.
		item.prefabDesc.assemblerSpeed = 10000;
		return item;
	}

	/// <summary>
	/// A new game in GameMain.data: history, statistics, one planet factory and the main player on
	/// it.
	/// </summary>
	public static GameData NewGame()
	{
		GameData data = new GameData();
		data.gameName = "Host";
		data.history = new GameHistoryData { techSpeed = 1f, buildSpeedScale = 1f, walkPowerRate = 1f, miningCostRate = 1f, miningSpeedScale = 1f, solarEnergyLossRate = 1f };
		data.statistics = new GameStatData { techState = new TechState() };
		data.history.currentTech = new TechState();
		// Stat slot 0 is an empty GameStatData and slot 1 holds FactoryStat, matching factory
		// index 1.
		data.statistics.production = new ProductionStatistics { factoryStatPool = new GameStatData[] { new GameStatData(), FactoryStat() } };
		PlanetFactory factory = NewFactory();
		// factoryCount is 2, which counts the null slot at index 0.
		data.factories = new PlanetFactory[] { null, factory };
		data.factoryCount = 2;
		data.localPlanet = factory.planet;
		data.localStar = factory.planet.star;
		data.mainPlayer = NewPlayer(factory);
		GameMain.data = data;
		GameMain.waveSystem = new WaveSystem();
		GameMain.enemySystem = new EnemySystem();
		return data;
	}

	static PlanetFactory NewFactory()
	{
		PlanetFactory factory = new PlanetFactory();
		factory.planet = new PlanetData { displayName = "Aris", star = new StarData { id = 1 } };
		// The 30-grid storage is id 1; the 12-grid box with a second argument of 100 is id 2.
		StorageComponent storage = new StorageComponent(30);
		storage.grids[0] = new StorageComponent.GRID { itemId = 1001, count = 40, stackSize = 100 };
		storage.grids[1] = new StorageComponent.GRID { itemId = 1101, count = 7, stackSize = 100 };
		StorageComponent box = new StorageComponent(12, 100);
		box.grids[0] = new StorageComponent.GRID { itemId = 1101, count = 30, inc = 60, stackSize = 100 };
		box.grids[2] = new StorageComponent.GRID { itemId = 1001, count = 70, stackSize = 100 };
		box.grids[3] = new StorageComponent.GRID { itemId = 1101, count = 20, stackSize = 100 };
		box.grids[5] = new StorageComponent.GRID { itemId = 1001, count = 50, stackSize = 100 };
		factory.factoryStorage = new FactoryStorage { storagePool = new StorageComponent[] { null, storage, box } };
		// Vein 1 holds 150000 and is the only vein of miner 1.
		factory.veinAmounts = new long[] { 0, 150000 };
		factory.factorySystem = new FactorySystem
		{
			minerPool = new MinerComponent[] { default, new MinerComponent { id = 1, entityId = 1, pcId = 1, type = EMinerType.Regular, veins = new int[] { 1 }, veinCount = 1, storageIndex = 1 } },
			minerAlarmStopFlags = new bool[2],
			minerNotEnoughVeinsStopFlags = new bool[2],
			minerFilters = new short[] { 0, 1001 }
		};
		// Entity 1 points to power consumer 1, which points back to entity 1.
		factory.entityPool = new EntityData[] { default, new EntityData { powerConId = 1 } };
		PowerSystem powerSystem = new PowerSystem { factory = factory, planet = factory.planet };
		powerSystem.genPool = new PowerGeneratorComponent[] { default, new PowerGeneratorComponent { id = 1, networkId = 1, fuelMask = 1, genEnergyPerTick = 2000 } };
		powerSystem.nodePool = new PowerNodeComponent[] { default, new PowerNodeComponent { id = 1, networkId = 1, workEnergyPerTick = 500 } };
		powerSystem.consumerPool = new PowerConsumerComponent[] { default, new PowerConsumerComponent { id = 1, entityId = 1, networkId = 1, workCenterId = 1, workEnergyPerTick = 900, requiredEnergy = 900 } };
		powerSystem.excPool = new PowerExchangerComponent[] { default, new PowerExchangerComponent { id = 1, networkId = 1, emptyId = 2206, fullId = 2207 } };
		// Network 1 is the network that generator 1, node 1, consumer 1 and exchanger 1 all name.
		powerSystem.netPool = new PowerNetwork[] { null, new PowerNetwork { id = 1, statistics = new PowerGenerationStat { production = 2000, consumption = 900, outputProduction = 900, max = 2000 } } };
		factory.powerSystem = powerSystem;
		factory.defenseSystem = new DefenseSystem();
		return factory;
	}

	/// <summary>
	/// The statistics the factory recorded: in the last minute, 1200 iron ore mined and 600 smelted
	/// into 300 ingots; 90 MJ generated, 54 MJ used.
	/// </summary>
	static GameStatData FactoryStat()
	{
		// Each 12000 array is indexed by item id; the third productPool slot stays null.
		GameStatData stat = new GameStatData
		{
			netData = new NetStatData { itemNet = new long[12000] },
			productRegister = new StatRegister { levelDetailData = new long[12000] },
			consumeRegister = new StatRegister { levelDetailData = new long[12000] },
			productPool = new ProductStat[] { new ProductStat { itemId = 1001 }, new ProductStat { itemId = 1101 }, null },
			powerPool = new PowerStat[] { new PowerStat(), new PowerStat(), new PowerStat() }
		};
		// Ore: 1200 made and 600 used, so itemNet is 600; GetEvalResult gives a score of
		// (1200-600)/1200 = 0.5 with no issue.
		Record(stat, stat.productPool[0], 1200, 600);
		// Ingots: 300 made and 0 used, so the score is 1 with no issue.
		Record(stat, stat.productPool[1], 300, 0);
		// Power is recorded in index 0 only, unlike items, which also fill index 5.
		stat.powerPool[0].product[0] = 90000000;
		stat.powerPool[0].consume[0] = 54000000;
		return stat;
	}

	static void Record(GameStatData stat, ProductStat product, long made, long used)
	{
		// The chained assignment puts the same value in level 0, level 5 and the register entry
		// for the item.
		product.product[0] = product.product[5] = stat.productRegister.levelDetailData[product.itemId] = made;
		product.consume[0] = product.consume[5] = stat.consumeRegister.levelDetailData[product.itemId] = used;
		stat.netData.itemNet[product.itemId] = made - used;
	}

	static Player NewPlayer(PlanetFactory factory)
	{
		Player player = new Player();
		player.factory = factory;
		player.planetId = 1;
		// The package has 20 grids; grid 0 holds 12 coal.
		player.package = new StorageComponent(20, 50);
		player.package.grids[0] = new StorageComponent.GRID { itemId = 1003, count = 12, stackSize = 50 };
		player.mecha = new Mecha { thrusterPower = 60000, walkPowerRate = 1f, coreEnergyGen = 400, droneCount = 4, baseEnergyPowerRequirement = 90000, reactorEnergyPerUnit = 2700000 };
		player.mecha.constructionSystem.droneMovement = 8f;
		player.mecha.fuelStorage.grids[0] = new StorageComponent.GRID { itemId = 1003, count = 20, stackSize = 50 };
		player.deliveryPackage.itemId = 2010;
		player.mecha.reactorStorage.itemId = 1003;
		// The reactor starts with 5 coal out of a maximum of 50.
		player.mecha.reactorStorage.count = 5;
		player.mecha.reactorStorage.max = 50;
		player.controller.actionInspect = new PlayerAction_Inspect { selectionLogic = new SelectionLogic() };
		return player;
	}
}
