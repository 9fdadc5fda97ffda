// Stand-in for the Unity engine's Quaternion.
using System;

namespace UnityEngine
{
	/// <summary>A rotation. Euler angles are applied Z, then X, then Y, in degrees, as Unity does.</summary>
	public struct Quaternion : IEquatable<Quaternion>
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float inX, float inY, float inZ, float inW) { x = inX; y = inY; z = inZ; w = inW; }

		public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

		/// <summary>
		/// Private in this stub, where Unity's AngleAxis is public; the same holds for Dot,
		/// FromToRotation, SlerpUnclamped, LerpUnclamped and the normalising helper below.
		/// </summary>
		private static Quaternion AngleAxis(float inAngle, Vector3 inAxis)
		{
			Vector3 axis = inAxis.normalized;
			double half = inAngle * Mathf.Deg2Rad * 0.5;
			float s = (float)Math.Sin(half);
			return new Quaternion(axis.x * s, axis.y * s, axis.z * s, (float)Math.Cos(half));
		}

		public static Quaternion Euler(float inX, float inY, float inZ)
		{
			return AngleAxis(inY, Vector3.up) * AngleAxis(inX, Vector3.right) * AngleAxis(inZ, Vector3.forward);
		}

		public static Quaternion Euler(Vector3 inEuler) { return Euler(inEuler.x, inEuler.y, inEuler.z); }

		/// <summary>The rotation as Euler angles in degrees, each in [0, 360).</summary>
		public Vector3 eulerAngles
		{
			get
			{
				Vector3 f = this * Vector3.forward;
				Vector3 u = this * Vector3.up;
				Vector3 r = this * Vector3.right;
				float ex = (float)Math.Asin(Mathf.Clamp(-f.y, -1f, 1f));
				float ey, ez;
				if (Math.Abs(f.y) < 0.9999f)
				{
					ey = (float)Math.Atan2(f.x, f.z);
					ez = (float)Math.Atan2(r.y, u.y);
				}
				else
				{
					ey = (float)Math.Atan2(-r.z, r.x);
					ez = 0f;
				}
				return new Vector3(Wrap(ex * Mathf.Rad2Deg), Wrap(ey * Mathf.Rad2Deg), Wrap(ez * Mathf.Rad2Deg));
			}
		}

		private static float Wrap(float inAngle)
		{
			inAngle %= 360f;
			return inAngle < 0f ? inAngle + 360f : inAngle + 0f;
		}

		/// <summary>
		/// Internal in this stub, while Unity's Quaternion.Inverse is public.
		/// </summary>
		internal static Quaternion Inverse(Quaternion inQ)
		{
			float n = inQ.x * inQ.x + inQ.y * inQ.y + inQ.z * inQ.z + inQ.w * inQ.w;
			if (n == 0f)
				return identity;
			return new Quaternion(-inQ.x / n, -inQ.y / n, -inQ.z / n, inQ.w / n);
		}

		private static float Dot(Quaternion inA, Quaternion inB) { return inA.x * inB.x + inA.y * inB.y + inA.z * inB.z + inA.w * inB.w; }

		/// <summary>The rotation whose forward axis looks along inForward, with up as close to inUp as it can be.</summary>
		public static Quaternion LookRotation(Vector3 inForward, Vector3 inUp)
		{
			Vector3 f = inForward.normalized;
			// A zero forward vector gives identity silently in this stub, where Unity also logs
			// that the look rotation viewing vector is zero.
			if (f.sqrMagnitude == 0f)
				return identity;
			Vector3 r = Vector3.Cross(inUp, f);
			if (r.sqrMagnitude < 1e-10f)
				return FromToRotation(Vector3.forward, f);
			r = r.normalized;
			Vector3 u = Vector3.Cross(f, r);
			// Rotation matrix with columns r, u, f -> quaternion.
			float m00 = r.x, m01 = u.x, m02 = f.x;
			float m10 = r.y, m11 = u.y, m12 = f.y;
			float m20 = r.z, m21 = u.z, m22 = f.z;
			float trace = m00 + m11 + m22;
			Quaternion q;
			if (trace > 0f)
			{
				float s = (float)Math.Sqrt(trace + 1f) * 2f;
				q = new Quaternion((m21 - m12) / s, (m02 - m20) / s, (m10 - m01) / s, 0.25f * s);
			}
			else if (m00 > m11 && m00 > m22)
			{
				float s = (float)Math.Sqrt(1f + m00 - m11 - m22) * 2f;
				q = new Quaternion(0.25f * s, (m01 + m10) / s, (m02 + m20) / s, (m21 - m12) / s);
			}
			else if (m11 > m22)
			{
				float s = (float)Math.Sqrt(1f + m11 - m00 - m22) * 2f;
				q = new Quaternion((m01 + m10) / s, 0.25f * s, (m12 + m21) / s, (m02 - m20) / s);
			}
			else
			{
				float s = (float)Math.Sqrt(1f + m22 - m00 - m11) * 2f;
				q = new Quaternion((m02 + m20) / s, (m12 + m21) / s, 0.25f * s, (m10 - m01) / s);
			}
			return q.Normalized();
		}

		public static Quaternion LookRotation(Vector3 inForward) { return LookRotation(inForward, Vector3.up); }

		private static Quaternion FromToRotation(Vector3 inFrom, Vector3 inTo)
		{
			Vector3 a = inFrom.normalized, b = inTo.normalized;
			float dot = Vector3.Dot(a, b);
			if (dot < -0.999999f)
			{
				Vector3 axis = Vector3.Cross(Vector3.right, a);
				if (axis.sqrMagnitude < 1e-6f)
					axis = Vector3.Cross(Vector3.up, a);
				return AngleAxis(180f, axis);
			}
			Vector3 c = Vector3.Cross(a, b);
			return new Quaternion(c.x, c.y, c.z, 1f + dot).Normalized();
		}

		public static Quaternion Slerp(Quaternion inA, Quaternion inB, float inT) { return SlerpUnclamped(inA, inB, Mathf.Clamp01(inT)); }

		private static Quaternion SlerpUnclamped(Quaternion inA, Quaternion inB, float inT)
		{
			float dot = Dot(inA, inB);
			if (dot < 0f)
			{
				inB = new Quaternion(-inB.x, -inB.y, -inB.z, -inB.w);
				dot = -dot;
			}
			if (dot > 0.9995f)
				return LerpUnclamped(inA, inB, inT);
			double theta = Math.Acos(dot);
			double sinTheta = Math.Sin(theta);
			float wa = (float)(Math.Sin((1 - inT) * theta) / sinTheta);
			float wb = (float)(Math.Sin(inT * theta) / sinTheta);
			return new Quaternion(inA.x * wa + inB.x * wb, inA.y * wa + inB.y * wb, inA.z * wa + inB.z * wb, inA.w * wa + inB.w * wb);
		}

		private static Quaternion LerpUnclamped(Quaternion inA, Quaternion inB, float inT)
		{
			return new Quaternion(inA.x + (inB.x - inA.x) * inT, inA.y + (inB.y - inA.y) * inT, inA.z + (inB.z - inA.z) * inT, inA.w + (inB.w - inA.w) * inT).Normalized();
		}

		private Quaternion Normalized()
		{
			float n = (float)Math.Sqrt(x * x + y * y + z * z + w * w);
			return n == 0f ? identity : new Quaternion(x / n, y / n, z / n, w / n);
		}

		public static Quaternion operator *(Quaternion inA, Quaternion inB)
		{
			return new Quaternion(
				inA.w * inB.x + inA.x * inB.w + inA.y * inB.z - inA.z * inB.y,
				inA.w * inB.y + inA.y * inB.w + inA.z * inB.x - inA.x * inB.z,
				inA.w * inB.z + inA.z * inB.w + inA.x * inB.y - inA.y * inB.x,
				inA.w * inB.w - inA.x * inB.x - inA.y * inB.y - inA.z * inB.z);
		}

		public static Vector3 operator *(Quaternion inQ, Vector3 inV)
		{
			// v' = v + 2w(q x v) + 2(q x (q x v))
			Vector3 q = new Vector3(inQ.x, inQ.y, inQ.z);
			Vector3 t = 2f * Vector3.Cross(q, inV);
			return inV + inQ.w * t + Vector3.Cross(q, t);
		}

		/// <summary>
		/// This stub defines no == or != operators, unlike Unity, whose == counts two rotations as
		/// equal when their dot product is within a small epsilon of 1. Equals compares the
		/// components exactly, here as in Unity.
		/// </summary>
		public bool Equals(Quaternion inOther) { return x.Equals(inOther.x) && y.Equals(inOther.y) && z.Equals(inOther.z) && w.Equals(inOther.w); }
		public override bool Equals(object inOther) { return inOther is Quaternion other && Equals(other); }
		public override int GetHashCode() { return HashCode.Combine(x, y, z, w); }
		public override string ToString() { return string.Format("({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w); }
	}
}
