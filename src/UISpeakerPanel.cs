/// <summary>
/// A ManualBehaviour whose only state is the integer powerEntryId, read and set directly.
/// </summary>
public class UISpeakerPanel : ManualBehaviour
{
	public int powerEntryId;
}
