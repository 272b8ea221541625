/// <summary>
/// An empty class; nothing is declared inside its body.
/// </summary>
public class GameAchievementData
{
}
