/// <summary>
/// An empty class that holds no state and has no methods.
/// </summary>
public class MilestoneSystem
{
}
