/*
 * Plain data with no behaviour: a string set that ignores duplicates, a TechState reference, one
 * flag, seven float factors and an int count.
 */
using System.Collections.Generic;

public class GameHistoryData
{
	public HashSet<string> readObjectives = new HashSet<string>();

	public TechState currentTech;

	public bool tutorial;

	public float buildSpeedScale;

	public float constructionBot;

	public float miningCostRate;

	public float miningSpeedScale;

	public float solarEnergyLossRate;

	public float techSpeed;

	public float walkPowerRate;

	public int logisticStorageBansLength;
}
