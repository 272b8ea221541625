/// <summary>
/// An empty class with no members declared in its body.
/// </summary>
public class DebugMonitorSetting
{
}
