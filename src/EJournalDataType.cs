/// <summary>
/// Declares an enum with an empty body and no values.
/// </summary>
public enum EJournalDataType
{
}
