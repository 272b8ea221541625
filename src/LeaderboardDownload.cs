/*
 * Steam leaderboard downloader. Async Steam calls report back through CallResult wrappers. Fields
 * track the find and download phases, the range being fetched, and a low/high total-score window.
 */
using System;
using Steamworks;
using UnityEngine;

public class LeaderboardDownload : MonoBehaviour
{
    /// <summary>
    /// One downloaded row: a score plus the int detail array.
    /// </summary>
    public class DownloadLeaderboardEntry
    {
        public int score;

        public int[] detail;
    }

    /// <summary>
    /// NonSerialized keeps the lookup state out of Unity serialization, so it starts fresh on each
    /// load.
    /// </summary>
    [NonSerialized]
    public bool leaderboard_found;

    /// <summary>
    /// Handle returned by a successful leaderboard find; download requests on it only mean
    /// something while leaderboard_found is set.
    /// </summary>
    [NonSerialized]
    public SteamLeaderboard_t leaderboard;

    /// <summary>
    /// Steamworks.NET CallResult objects deliver one async result each to a bound handler. The
    /// handler must stay referenced until it fires, so the wrappers are held as fields.
    /// </summary>
    public CallResult<LeaderboardFindResult_t> findCR;

    public CallResult<LeaderboardScoresDownloaded_t> rangeDlCR;

    public ELeaderboardType leaderboardType;

    public int entriesCount;

    /// <summary>
    /// downloadingIndex and onceDownloadCount describe the current slice of entries, which lines up
    /// with DownloadLeaderboardRange's start and count.
    /// </summary>
    public int downloadingIndex;

    public int onceDownloadCount;

    public string downloadingName;

    public ELeaderboardType downloadingType;

    public long lowTotalScore;

    public long highTotalScore;

    public bool downloading;

    public bool finding;

    public string leaderboardName => null;

    public void Start()
    {
    }

    public void Update()
    {
    }

    public void OnDestroy()
    {
    }

    public void DownloadLeaderboardRange(int start, int count)
    {
    }

    /// <summary>
    /// Its signature (result struct, bool bIOFailure) matches the CallResult handler delegate, so
    /// it can be bound to rangeDlCR; OnLeaderboardFound matches findCR in the same way.
    /// </summary>
    public void OnLeaderboardRangeDownloaded(LeaderboardScoresDownloaded_t callback, bool bIOFailure)
    {
    }

    public void OnLeaderboardFound(LeaderboardFindResult_t callback, bool bIOFailure)
    {
    }

    public string totalScoreString => null;

    public void OutputEntries(DownloadLeaderboardEntry[] entries)
    {
    }

    public void OnGUI()
    {
    }

    public void TransitionHighScore(long score)
    {
    }
}
