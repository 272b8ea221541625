using System.Globalization;
using System.Text;
using UnityEngine;

public static class Extensions
{
	/// <summary>
	/// The text of key s in the current language from LDB.strings, or s itself when there is none.
	/// </summary>
	public static string Translate(this string s)
	{
		StringProto stringProto = LDB.strings?[s];
		if (stringProto == null)
		{
			return s;
		}
		switch (Localization.language)
		{
		case Language.zhCN:
			return stringProto.ZHCN;
		case Language.frFR:
			return stringProto.FRFR;
		default:
			return stringProto.ENUS;
		}
	}

	public static string Format(this string format, object arg0, params object[] args)
	{
		object[] all = new object[args.Length + 1];
		all[0] = arg0;
		args.CopyTo(all, 1);
		return string.Format(format, all);
	}

	public static void SetActiveFast(this GameObject go, bool active)
	{
		if (go.activeSelf != active)
		{
			go.SetActive(active);
		}
	}

	public static StringBuilder AppendInvariant(this StringBuilder sb, int value)
	{
		return sb.Append(value.ToString(CultureInfo.InvariantCulture));
	}
}
