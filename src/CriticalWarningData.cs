/*
 * Holds one critical warning as an ECriticalWarning id, an integer parameter and its text.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class CriticalWarningData
{
	public ECriticalWarning warningId;

	public int warningParam;

	public string warningText;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetText()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
