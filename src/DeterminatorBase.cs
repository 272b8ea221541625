/// <summary>
/// Base class with virtual hooks: OnInit returns true, OnFree and OnGameTick do nothing.
/// </summary>
public class DeterminatorBase
{
	public virtual bool OnInit()
	{
		return true;
	}

	public virtual void OnFree()
	{
	}

	public virtual void OnGameTick(long gameTick)
	{
	}
}
