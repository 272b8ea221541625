/// <summary>
/// VegeProto declares nothing, so every instance is alike and empty.
/// </summary>
public class VegeProto
{
}
