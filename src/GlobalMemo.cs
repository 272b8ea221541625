/*
 * Holds one dictionary from int keys to strings, created empty per instance.
 */
using System.Collections.Generic;

public class GlobalMemo
{
	public Dictionary<int, string> translatedStarNames = new Dictionary<int, string>();
}
