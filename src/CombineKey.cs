/*
 * Represents a key combination as an integer key code, a modifier bitmask, an action kind and a
 * none-key flag. Static fields hold modifier state shared by every instance. Methods read the
 * key's pressed, down, up and axis state, compare or clear it, and save or load it as binary or
 * XML.
 */
using System;
using UnityEngine;
using System.Runtime.CompilerServices;
using System.IO;
using System.Xml;

[Serializable]
public struct CombineKey
{
	public int keyCode;

	/// <summary>
	/// Modifier bits are SHIFT_COMB = 1, CTRL_COMB = 2 and ALT_COMB = 4. Combinations add up, so
	/// Ctrl+Shift is 3 and all three are 7.
	/// </summary>
	public byte modifier;

	public bool modifierExact;

	public ECombineKeyAction action;

	public bool noneKey;

	/// <summary>
	/// currModifier and currModifierDown are static, so one value is shared by every CombineKey
	/// rather than stored per binding.
	/// </summary>
	public static int currModifier;

	public static int currModifierDown;

	public const byte SHIFT_COMB = 1;

	public const byte CTRL_COMB = 2;

	public const byte ALT_COMB = 4;

	/// <summary>
	/// Codes above OTHER_KEY_BEGIN_INDEX (1000) are used for inputs listed here. SCROLL_UP is 1001
	/// and SCROLL_DOWN is 1002.
	/// </summary>
	public const int OTHER_KEY_BEGIN_INDEX = 1000;

	public const int SCROLL_UP = 1001;

	public const int SCROLL_DOWN = 1002;

	/// <summary>
	/// modifierExact is not a parameter. Every key made here starts with it false, and callers set
	/// it afterwards if needed.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public CombineKey(int _keyCode, byte _modifier, ECombineKeyAction _action, bool _noneKey)
	{
		keyCode = _keyCode;
		modifier = _modifier;
		modifierExact = false;
		action = _action;
		noneKey = _noneKey;
	}

	public bool isKeyCodeEnum
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(bool);
		}
	}

	/// <summary>
	/// _keyCode is Unity's KeyCode enum type, while the field keyCode is a plain int. The two names
	/// differ only by the underscore and by case.
	/// </summary>
	public KeyCode _keyCode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(KeyCode);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void SetCurrentModifier()
	{
	}

	public bool modifierMatch
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(bool);
		}
	}

	public bool modifierDownMatch
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(bool);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetKey()
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public float GetAxis()
	{
		return 0f;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetKeyDown()
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool GetKeyUp()
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsNull()
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override string ToString()
	{
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Export(BinaryWriter w)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Import(BinaryReader r)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ExportXML(XmlWriter w)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void ImportXML(XmlNode n)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Reset()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsEquals(int _keyCode, byte _modifier, bool _noneKey)
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetNone()
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsNone()
	{
		return default(bool);
	}

	/// <summary>
	/// These checks are static and take the raw parts, so a combination can be classified before
	/// any CombineKey value is built.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsMouseKey(int _keyCode, byte _modifier, bool _noneKey)
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsKeyboardKey(int _keyCode, byte _modifier, bool _noneKey)
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static CombineKey()
	{
	}
}
