using System;
using System.Reflection;

namespace DSP_Battle
{
	public class UniverseSimulatorLink
	{
		public static UniverseSimulatorLink Instance = new UniverseSimulatorLink();

		/// <summary>
		/// Consumption passes production.
		/// </summary>
		public class Insufficient : LimitedOrInsufficient
		{
			public MaxReduction MaxReducible()
			{
				return (this.reduction > 0) ? new MaxReduction { amount = this.reduction } : null;
			}
		}

		/// <summary>
		/// Consumption takes all that is produced: production is the limit.
		/// </summary>
		public class Limited : LimitedOrInsufficient
		{
			public MaxReduction MaxReducible()
			{
				return (this.reduction > 0) ? new MaxReduction { amount = this.reduction } : null;
			}
		}

		/// <summary>
		/// The largest cut of consumption that leaves none of the production unused.
		/// </summary>
		public class MaxReduction
		{
			public long amount;

			public override string ToString()
			{
				return StatisticsWindow.ShortenNumber(this.amount);
			}
		}

		public static T getPrivateInstanceField<T>(Type type, object instance, string fieldName)
		{
			return (T)type.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(instance);
		}

		/// <summary>
		/// From the item's recorded production and consumption in statData: score is the share of the
		/// production left over (below 0 when consumption passes production), issue is Insufficient
		/// when consumption passes production, Limited when it takes all of it, null otherwise.
		/// </summary>
		public void GetEvalResult(GameStatData statData, int itemId, out float score, out LimitedOrInsufficient issue)
		{
			long production = statData.productRegister.levelDetailData[itemId];
			long consumption = statData.consumeRegister.levelDetailData[itemId];
			score = (float)(production - consumption) / (float)Math.Max(production, 1L);
			issue = null;
			if (consumption > production)
			{
				issue = new Insufficient { reduction = consumption - production };
			}
			else if (consumption == production && consumption > 0)
			{
				issue = new Limited();
			}
		}
	}
}
