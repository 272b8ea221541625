/// <summary>
/// A data holder with one public integer field and no methods.
/// </summary>
public class GameInstanceRawData
{
	public int propertyEx0;
}
