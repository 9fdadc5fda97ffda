// Stand-in for the Unity engine's Vector3.
using System;

namespace UnityEngine
{
	/// <summary>A point or direction in 3D space.</summary>
	public struct Vector3 : IEquatable<Vector3>
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float inX, float inY, float inZ) { x = inX; y = inY; z = inZ; }

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
		public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
		public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
		public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }

		/// <summary>This direction with length 1 (zero when too short).</summary>
		public Vector3 normalized
		{
			get
			{
				float length = magnitude;
				return length > 1e-5f ? this / length : zero;
			}
		}

		public void Normalize() { this = normalized; }

		public static float Dot(Vector3 inA, Vector3 inB) { return inA.x * inB.x + inA.y * inB.y + inA.z * inB.z; }

		public static Vector3 Cross(Vector3 inA, Vector3 inB)
		{
			return new Vector3(inA.y * inB.z - inA.z * inB.y, inA.z * inB.x - inA.x * inB.z, inA.x * inB.y - inA.y * inB.x);
		}

		public static float Distance(Vector3 inA, Vector3 inB) { return (inA - inB).magnitude; }

		public static Vector3 Scale(Vector3 inA, Vector3 inB) { return new Vector3(inA.x * inB.x, inA.y * inB.y, inA.z * inB.z); }

		public static Vector3 Lerp(Vector3 inFrom, Vector3 inTo, float inT)
		{
			inT = Mathf.Clamp01(inT);
			return inFrom + (inTo - inFrom) * inT;
		}

		/// <summary>inCurrent moved towards inTarget by at most inMaxDistanceDelta.</summary>
		public static Vector3 MoveTowards(Vector3 inCurrent, Vector3 inTarget, float inMaxDistanceDelta)
		{
			Vector3 delta = inTarget - inCurrent;
			float distance = delta.magnitude;
			return distance <= inMaxDistanceDelta || distance == 0f ? inTarget : inCurrent + delta / distance * inMaxDistanceDelta;
		}

		public static Vector3 operator +(Vector3 inA, Vector3 inB) { return new Vector3(inA.x + inB.x, inA.y + inB.y, inA.z + inB.z); }
		public static Vector3 operator -(Vector3 inA, Vector3 inB) { return new Vector3(inA.x - inB.x, inA.y - inB.y, inA.z - inB.z); }
		public static Vector3 operator *(Vector3 inA, float inD) { return new Vector3(inA.x * inD, inA.y * inD, inA.z * inD); }
		public static Vector3 operator *(float inD, Vector3 inA) { return new Vector3(inA.x * inD, inA.y * inD, inA.z * inD); }
		public static Vector3 operator /(Vector3 inA, float inD) { return new Vector3(inA.x / inD, inA.y / inD, inA.z / inD); }
		/// <summary>Equal when closer than 1e-5, as Unity compares them.</summary>
		public static bool operator ==(Vector3 inA, Vector3 inB) { return (inA - inB).sqrMagnitude < 9.99999944E-11f; }
		public static bool operator !=(Vector3 inA, Vector3 inB) { return !(inA == inB); }

		public bool Equals(Vector3 inOther) { return x.Equals(inOther.x) && y.Equals(inOther.y) && z.Equals(inOther.z); }
		public override bool Equals(object inOther) { return inOther is Vector3 other && Equals(other); }
		public override int GetHashCode() { return HashCode.Combine(x, y, z); }
		public override string ToString() { return string.Format("({0:F1}, {1:F1}, {2:F1})", x, y, z); }
	}
}
