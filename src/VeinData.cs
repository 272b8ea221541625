/// <summary>
/// VeinData declares no fields or methods; instances carry no state.
/// </summary>
public class VeinData
{
}
