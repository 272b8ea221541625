/*
 * Shows a power exchanger's id, state text, pool energy and empty and full counts in the
 * Inspector, and Unity calls Update on it every frame.
 */
using UnityEngine;

public class TestExchangerComp : MonoBehaviour
{
	public PowerExchangerComponent exc;

	public int excId;

	[Header("状态")]
	public string state;

	[Header("能量池能量")]
	public long curPoolEnergy;

	[Header("数量")]
	public short emptyCount;
	public short fullCount;

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void Update()
	{
	}
}
