/*
 * Tutorial coordinator. It holds game data, history and UI, keeps determinators in an int-keyed
 * dictionary plus three extra determinators, and keeps a list of pending TutorialPopupDesc pop
 * orders. Build and recipe-copy notifications are exposed as events, and Init/Free and
 * InitDeterminators/FreeDeterminators are paired setup and teardown calls around per-tick
 * GameTick.
 */
using System;
using System.Collections.Generic;

public class TutorialLogic
{
    public GameData gameData;

    public GameHistoryData history;

    public UIGame uiGame;

    /// <summary>
    /// Keyed by int, so each key holds at most one determinator.
    /// </summary>
    public Dictionary<int, TutorialDeterminator> determinators;

    public TOR_Ex_ResearchSlow extraResearchSlow;

    public TOR_Ex_SailSpeedSlow extraSailSpeedSlow;

    public TOR_Ex_FlightMode extraFlightMode;

    /// <summary>
    /// The three ints line up with NotifyOnBuild's planetId, itemId and entityId.
    /// </summary>
    public event Action<int, int, int> onBuild;

    public event Action onRecipeCopyTip;

    /// <summary>
    /// Each entry holds a delay in seconds plus the tip's ids, color and text.
    /// </summary>
    public List<TutorialPopupDesc> popOrders;

    public void Init(GameData _gameData)
    {
    }

    public void Free()
    {
    }

    public void InitDeterminators()
    {
    }

    public void FreeDeterminators()
    {
    }

    public void GameTick(long time)
    {
    }

    public void NotifyOnBuild(int planetId, int itemId, int entityId)
    {
    }

    public void NotifyOnRecipeCopyTip()
    {
    }

    public bool TutorialNotUnlocked(int tutorialId)
    {
        return default(bool);
    }

    public bool FunctionNotUsed(int functionId)
    {
        return default(bool);
    }

    public void AddPopOrder(int seconds, int tutorialId)
    {
    }

    /// <summary>
    /// Its parameters match TutorialPopupDesc's fields one for one; overrideText is passed by ref.
    /// </summary>
    public void AddPopOrder(int seconds, int tutorialId, int functionId, int color, ref string overrideText)
    {
    }

    public void UpdatePopOrder()
    {
    }

    public bool NoPopOrder(int tutorialId)
    {
        return default(bool);
    }

    /// <summary>
    /// Overloaded with a functionId, so it can tell apart orders that share one tutorial id.
    /// </summary>
    public bool NoPopOrder(int tutorialId, int functionId)
    {
        return default(bool);
    }
}
