using UnityEngine;

/// <summary>
/// A window or panel driven by its owner rather than by the engine: _Create once, _Init with its
/// data, then _Open, _Update and _Close as it is shown, _Free and _Destroy at the end.
/// </summary>
public class ManualBehaviour : MonoBehaviour
{
	public bool created;

	public bool inited;

	public bool active;

	public object data;

	public void _Create()
	{
		if (!created)
		{
			created = true;
			_OnCreate();
		}
	}

	public void _Destroy()
	{
		_Free();
		if (created)
		{
			_OnDestroy();
			created = false;
		}
	}

	public bool _Init(object _data)
	{
		if (!inited)
		{
			data = _data;
			inited = _OnInit();
			if (inited)
			{
				_OnRegEvent();
			}
		}
		return inited;
	}

	public void _Free()
	{
		_Close();
		if (inited)
		{
			_OnUnregEvent();
			_OnFree();
			inited = false;
		}
		data = null;
	}

	public void _Open()
	{
		if (inited && !active)
		{
			active = true;
			gameObject.SetActive(true);
			_OnOpen();
		}
	}

	public void _Close()
	{
		if (active)
		{
			_OnClose();
			active = false;
			gameObject.SetActive(false);
		}
	}

	public void _Update()
	{
		if (active)
		{
			_OnUpdate();
		}
	}

	public string _ui(string s)
	{
		return s.Translate();
	}

	public void NotifyBeforeManualChange()
	{
		OnBeforeManualChangeReal();
	}

	/// <summary>
	/// Called before the player changes what this window shows; nothing in this part of the game
	/// listens for it.
	/// </summary>
	public void OnBeforeManualChangeReal()
	{
	}

	public virtual void _OnCreate()
	{
	}

	public virtual void _OnDestroy()
	{
	}

	public virtual bool _OnInit()
	{
		return true;
	}

	public virtual void _OnFree()
	{
	}

	public virtual void _OnRegEvent()
	{
	}

	public virtual void _OnUnregEvent()
	{
	}

	public virtual void _OnOpen()
	{
	}

	public virtual void _OnClose()
	{
	}

	public virtual void _OnUpdate()
	{
	}

	public virtual void _OnLateUpdate()
	{
	}
}
