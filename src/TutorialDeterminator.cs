/// <summary>
/// Base for tutorial determinators. It holds the tutorial logic, history and UI references, and
/// overrides the init and free hooks of DeterminatorBase. Its unlock and usage queries and its
/// PopupTutorialTip overloads mirror TutorialLogic's, taking either a full TutorialPopupDesc or its
/// separate fields.
/// </summary>
public class TutorialDeterminator : DeterminatorBase
{
    public TutorialLogic tutorialLogic;

    public GameHistoryData history;

    public UIGame uiGame;

    public override bool OnInit()
    {
        return default(bool);
    }

    public override void OnFree()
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

    public void PopupTutorialTip(TutorialPopupDesc pop)
    {
    }

    public void PopupTutorialTip(int tutorialId)
    {
    }

    public void PopupTutorialTip(int tutorialId, int functionId, int color, ref string overrideText)
    {
    }

    public void CloseFunctionTip(int functionId)
    {
    }
}
