// Stand-in for the Unity engine: vectors, colours, rectangles and Mathf, with plain arithmetic.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero
		{
			get
			{
				return new Vector2(0f, 0f);
			}
		}

		public static implicit operator Vector2(Vector3 v)
		{
			return new Vector2(v.x, v.y);
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0f);
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y)
		{
			this.x = x;
			this.y = y;
			z = 0f;
		}

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero
		{
			get
			{
				return new Vector3(0f, 0f, 0f);
			}
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public struct Vector4
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public Vector4(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public struct Quaternion
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public static Quaternion identity
		{
			get
			{
				Quaternion q = default(Quaternion);
				q.w = 1f;
				return q;
			}
		}
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;

		public Color(float r, float g, float b)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			a = 1f;
		}

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white
		{
			get
			{
				return new Color(1f, 1f, 1f, 1f);
			}
		}
	}

	public struct Color32
	{
		public byte r;

		public byte g;

		public byte b;

		public byte a;
	}

	/// <summary>
	/// Unlike Unity's Rect, only height and yMax can be read in this stub; the position and width
	/// stay private.
	/// </summary>
	public struct Rect
	{
		private float xMin;

		private float yMin;

		private float w;

		private float h;

		public Rect(float x, float y, float width, float height)
		{
			xMin = x;
			yMin = y;
			w = width;
			h = height;
		}

		public float height
		{
			get
			{
				return h;
			}
		}

		public float yMax
		{
			get
			{
				return yMin + h;
			}
		}
	}

	public struct Mathf
	{
		public static float Abs(float f)
		{
			return Math.Abs(f);
		}

		// t is clamped to [0, 1].
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}

		public static float Min(float a, float b)
		{
			return a < b ? a : b;
		}

		public static int Min(int a, int b)
		{
			return a < b ? a : b;
		}

		public static int Max(int a, int b)
		{
			return a > b ? a : b;
		}

		// Halves round to the even number.
		public static int RoundToInt(float f)
		{
			return (int)Math.Round(f);
		}
	}

	/// <summary>
	/// Unlike Unity's Bounds, Pose and Ray, these structs hold no fields, so no position, size or
	/// direction is kept.
	/// </summary>
	public struct Bounds
	{
	}

	public struct Pose
	{
	}

	public struct Ray
	{
	}
}
