/// <summary>
/// Holds a splitter's four belts with four input and four output slots, priority and output-filter
/// settings with their presets, plus topId and bottomId.
/// </summary>
public struct SplitterComponent
{
	public bool inPriority;

	public bool outPriority;

	public byte prioritySlotPresets;

	public int outFilter;

	public int outFilterPreset;

	public int id;

	public int entityId;

	public int beltA;

	public int beltB;

	public int beltC;

	public int beltD;

	public int input0;

	public int input1;

	public int input2;

	public int input3;

	public int output0;

	public int output1;

	public int output2;

	public int output3;

	public int topId;

	public int bottomId;
}
