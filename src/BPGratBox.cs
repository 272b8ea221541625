/*
 * Declares a value type of four float components, x, y, z and w, which the constructor sets in
 * that order. It also declares the angle constants Pi and DoublePi and a tolerance, kEpsilon. Its
 * members take longitude and latitude arguments in radians and give named start and end angles,
 * containment tests, extension by a point, equality and explicit casts to and from Unity's
 * Vector4.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public struct BPGratBox
{
	/// <summary>
	/// Pi is π rounded to single precision. DoublePi (6.2831855f, that is 2 × 3.1415927f) is one
	/// full turn in radians.
	/// </summary>
	public const float Pi = 3.1415927f;

	public const float DoublePi = 6.2831855f;

	/// <summary>
	/// These four public fields are the struct's only instance storage, so copying a BPGratBox
	/// copies exactly these values.
	/// </summary>
	public float x;

	public float y;

	public float z;

	public float w;

	/// <summary>
	/// kEpsilon is 1E-05f, that is 0.00001.
	/// </summary>
	public const float kEpsilon = 1E-05f;

	public float startLongitudeRad
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public float startLatitudeRad
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public float endLongitudeRad
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	public float endLatitudeRad
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0f;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		set
		{
		}
	}

	/// <summary>
	/// A C# struct constructor must assign every field before it returns. So all four are set here,
	/// copied one to one: _x to x, _y to y, _z to z and _w to w.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public BPGratBox(float _x, float _y, float _z, float _w)
	{
		x = _x;
		y = _y;
		z = _z;
		w = _w;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetNull()
	{
	}

	/// <summary>
	/// default(BPGratBox) has every component at 0f, so zero equals new BPGratBox(0f, 0f, 0f, 0f).
	/// </summary>
	public static BPGratBox zero
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return default(BPGratBox);
		}
	}

	public float width
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0f;
		}
	}

	public float height
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		get
		{
			return 0f;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool InGratBox(Vector3 pos)
	{
		return false;
	}

	/// <summary>
	/// The two-argument overloads here and in InGratBoxStrict take longitude first and latitude
	/// second. The single-argument overloads take latitude alone.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool InGratBox(float _longitudeRad, float _latitudeRad)
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool InGratBox(float _latitudeRad)
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool InGratBoxStrict(float _longitudeRad, float _latitudeRad)
	{
		return false;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool InGratBoxStrict(float _latitudeRad)
	{
		return false;
	}

	/// <summary>
	/// Extend takes longitude before latitude, the same order as the two-argument containment
	/// tests.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public void Extend(float longitude, float latitude)
	{
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override string ToString()
	{
		return null;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override bool Equals(object obj)
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override int GetHashCode()
	{
		return 0;
	}

	/// <summary>
	/// Both conversions are explicit, so moving between BPGratBox and Vector4 needs a written cast
	/// in each direction.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static explicit operator BPGratBox (Vector4 v)
	{
		return default(BPGratBox);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static explicit operator Vector4 (BPGratBox b)
	{
		return default(Vector4);
	}

	/// <summary>
	/// C# requires == and != to be declared together. Equals and GetHashCode are overridden with
	/// them so that all forms of comparison can be defined consistently.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool operator ==(BPGratBox lhs, BPGratBox rhs)
	{
		return default(bool);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool operator !=(BPGratBox lhs, BPGratBox rhs)
	{
		return default(bool);
	}
}
