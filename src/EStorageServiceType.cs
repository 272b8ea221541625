/// <summary>
/// Two values, Default and Advanced, with no other members or code.
/// </summary>
public enum EStorageServiceType
{
	Default,
	Advanced
}
