/// <summary>
/// Describes one tutorial tip to show: a delay in seconds, tutorial and function ids, a color and
/// optional override text. SimplePop builds one from a tutorial id alone, and PopupInUI applies it
/// to a UITutorialTip.
/// </summary>
public class TutorialPopupDesc
{
    public int seconds;

    public int tutorialId;

    public int functionId;

    public int color;

    public string overrideText;

    public static TutorialPopupDesc SimplePop(int tutorialId)
    {
        return default(TutorialPopupDesc);
    }

    public void PopupInUI(UITutorialTip ui)
    {
    }
}
