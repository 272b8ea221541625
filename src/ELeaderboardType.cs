/// <summary>
/// An enum with no named values declared in its body.
/// </summary>
public enum ELeaderboardType
{
}
