/// <summary>
/// Declares a class with no state or behaviour.
/// </summary>
public class TrashSystem
{
}
