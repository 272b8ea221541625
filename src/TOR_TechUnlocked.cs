/// <summary>
/// Tutorial determinator that overrides the OnInit and per-tick OnGameTick hooks, configured with a
/// tech id and a delay.
/// </summary>
public class TOR_TechUnlocked : TutorialDeterminator
{
    public int techId;

    public int delay;

    public override bool OnInit()
    {
        return default(bool);
    }

    public override void OnGameTick(long gameTick)
    {
    }
}
