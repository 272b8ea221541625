/// <summary>
/// WarningSystem has no fields or methods, so it holds no state.
/// </summary>
public class WarningSystem
{
}
