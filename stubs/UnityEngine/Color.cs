// Stand-in for the Unity engine's Color.
using System;

namespace UnityEngine
{
	/// <summary>An RGBA colour with components in [0, 1].</summary>
	public struct Color : IEquatable<Color>
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float inR, float inG, float inB, float inA) { r = inR; g = inG; b = inB; a = inA; }

		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }

		public bool Equals(Color inOther) { return r.Equals(inOther.r) && g.Equals(inOther.g) && b.Equals(inOther.b) && a.Equals(inOther.a); }
		public override bool Equals(object inOther) { return inOther is Color other && Equals(other); }
		public override int GetHashCode() { return HashCode.Combine(r, g, b, a); }
		public override string ToString() { return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
	}
}
