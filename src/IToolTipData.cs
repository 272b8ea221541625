/// <summary>
/// Something that shows a tip: the text it shows.
/// </summary>
public interface IToolTipData
{
	string tipText { get; set; }
}
