// Stand-in for the Unity engine's Random.
namespace UnityEngine
{
	/// <summary>Random numbers. Engine.Reset reseeds it (seed 0) so runs are repeatable.</summary>
	public static class Random
	{
		private static System.Random s_Random = new System.Random(0);

		/// <summary>A float in [inMin, inMax].</summary>
		public static float Range(float inMin, float inMax) { return inMin + (float)s_Random.NextDouble() * (inMax - inMin); }

		/// <summary>An int in [inMin, inMax) (max excluded); inMin when the range is empty.</summary>
		public static int Range(int inMin, int inMax) { return inMax <= inMin ? inMin : s_Random.Next(inMin, inMax); }

		internal static void Reset() { s_Random = new System.Random(0); }
	}
}
