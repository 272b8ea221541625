/// <summary>
/// Declares a class that has no members.
/// </summary>
public class TOR_Ex_FlightMode
{
}
