// Stand-in for the platform SDKs (Steamworks and the Xbox gaming runtime): only the types the game
// names, with no members; no platform service runs here.
namespace Steamworks
{
	public class CallResult<T>
	{
	}

	public struct SteamLeaderboard_t
	{
	}

	public struct LeaderboardFindResult_t
	{
	}

	public struct LeaderboardScoresDownloaded_t
	{
	}
}

namespace XGamingRuntime
{
	// The game names only the namespace; a namespace needs a type to exist in an assembly.
	public static class Placeholder
	{
	}
}
