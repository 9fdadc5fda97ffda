// Stand-in for the Unity engine's Mathf.
using System;

namespace UnityEngine
{
	/// <summary>Float maths helpers.</summary>
	public static class Mathf
	{
		public const float PI = (float)Math.PI;
		public const float Deg2Rad = PI / 180f;
		public const float Rad2Deg = 180f / PI;

		public static float Abs(float inF) { return Math.Abs(inF); }
		public static float Min(float inA, float inB) { return inA < inB ? inA : inB; }
		public static int Min(int inA, int inB) { return inA < inB ? inA : inB; }
		public static float Max(float inA, float inB) { return inA > inB ? inA : inB; }
		public static int Max(int inA, int inB) { return inA > inB ? inA : inB; }
		public static float Sqrt(float inF) { return (float)Math.Sqrt(inF); }
		public static float Sin(float inF) { return (float)Math.Sin(inF); }
		public static float Cos(float inF) { return (float)Math.Cos(inF); }
		public static float Atan2(float inY, float inX) { return (float)Math.Atan2(inY, inX); }
		public static float Round(float inF) { return (float)Math.Round(inF); }

		public static float Clamp(float inValue, float inMin, float inMax) { return inValue < inMin ? inMin : inValue > inMax ? inMax : inValue; }
		public static int Clamp(int inValue, int inMin, int inMax) { return inValue < inMin ? inMin : inValue > inMax ? inMax : inValue; }
		public static float Clamp01(float inValue) { return Clamp(inValue, 0f, 1f); }

		public static float Lerp(float inFrom, float inTo, float inT) { return inFrom + (inTo - inFrom) * Clamp01(inT); }

		public static float Repeat(float inT, float inLength) { return Clamp(inT - (float)Math.Floor(inT / inLength) * inLength, 0f, inLength); }
	}
}
