/// <summary>
/// An empty class; no fields or methods are declared here.
/// </summary>
public class CargoTraffic
{
}
