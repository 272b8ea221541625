/// <summary>
/// Declares a class that holds no state and has no methods.
/// </summary>
public class RTSPoser
{
}
