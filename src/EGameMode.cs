/// <summary>
/// Two game modes, Common and Sandbox; GameDesc.isSandbox is true only for Sandbox.
/// </summary>
public enum EGameMode
{
	Common,
	Sandbox
}
