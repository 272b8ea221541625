using System;
using System.Reflection;

namespace DSP_Battle
{
	public class UniverseSimulatorLink
	{
		public static UniverseSimulatorLink Instance = new UniverseSimulatorLink();

		public class Insufficient : LimitedOrInsufficient
		{
			public MaxReduction MaxReducible()
			{
				throw new NotImplementedException();
			}
		}

		public class Limited : LimitedOrInsufficient
		{
			public MaxReduction MaxReducible()
			{
				throw new NotImplementedException();
			}
		}

		public class MaxReduction
		{
		}

		public static T getPrivateInstanceField<T>(Type type, object instance, string fieldName)
		{
			return (T)type.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(instance);
		}

		public void GetEvalResult(GameStatData statData, int itemId, out float score, out LimitedOrInsufficient issue)
		{
			throw new NotImplementedException();
		}
	}
}
