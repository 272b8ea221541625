/*
 * set writes the value with thousands grouping, for example 1234567 as "1,234,567" where the
 * culture groups with commas.
 */
using UnityEngine.UI;

public class UINumberText : Text
{
	public void set(long value)
	{
		text = value.ToString("#,0");
	}
}
