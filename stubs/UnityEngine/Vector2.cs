// Stand-in for the Unity engine's Vector2.
using System;

namespace UnityEngine
{
	/// <summary>A point or direction in 2D space (screen positions, touch movement).</summary>
	public struct Vector2 : IEquatable<Vector2>
	{
		public float x;
		public float y;

		public Vector2(float inX, float inY) { x = inX; y = inY; }

		public static Vector2 zero { get { return new Vector2(0f, 0f); } }
		public static Vector2 one { get { return new Vector2(1f, 1f); } }

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y); } }

		/// <summary>This direction with length 1 (zero when too short).</summary>
		public Vector2 normalized
		{
			get
			{
				float length = magnitude;
				return length > 1e-5f ? this / length : zero;
			}
		}

		public static Vector2 operator +(Vector2 inA, Vector2 inB) { return new Vector2(inA.x + inB.x, inA.y + inB.y); }
		public static Vector2 operator -(Vector2 inA, Vector2 inB) { return new Vector2(inA.x - inB.x, inA.y - inB.y); }
		public static Vector2 operator /(Vector2 inA, float inD) { return new Vector2(inA.x / inD, inA.y / inD); }

		/// <summary>
		/// Unlike Unity, whose Vector2 also has == and != that compare within 1e-5, this stub has
		/// only exact component Equals.
		/// </summary>
		public bool Equals(Vector2 inOther) { return x.Equals(inOther.x) && y.Equals(inOther.y); }
		public override bool Equals(object inOther) { return inOther is Vector2 other && Equals(other); }
		public override int GetHashCode() { return HashCode.Combine(x, y); }
		public override string ToString() { return string.Format("({0:F1}, {1:F1})", x, y); }
	}
}
