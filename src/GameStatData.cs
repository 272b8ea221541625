/// <summary>
/// Statistics container with two static ints shared by every instance, plus per-instance
/// production, net, register, tech and pool references, and no behaviour.
/// </summary>
public class GameStatData
{
	public static int historyStepLevel;

	public static int followFactoryId;

	public ProductionStatistics production;

	public NetStatData netData;

	public StatRegister productRegister;

	public StatRegister consumeRegister;

	public TechState techState;

	public ProductStat[] productPool;

	public PowerStat[] powerPool;
}
