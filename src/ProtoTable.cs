/// <summary>
/// Abstract indexed table of Proto: subclasses supply the indexer, Length and Init(length).
/// </summary>
public abstract class ProtoTable
{
	public abstract Proto this[int index] { get; set; }

	public abstract int Length { get; }

	public abstract void Init(int length);
}
