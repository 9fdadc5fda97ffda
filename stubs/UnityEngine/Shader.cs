// Stand-in for the Unity engine's Shader: a named shader (nothing renders).
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A shader known by name. Shader.Find gives the same object for the same name.</summary>
	public sealed class Shader : Object
	{
		private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		private Shader(string inName) { name = inName; }

		/// <summary>The shader of that name (created on first use, as every name exists here).</summary>
		public static Shader Find(string inName)
		{
			if (inName == null)
				return null;
			if (!s_Shaders.TryGetValue(inName, out Shader shader) || shader.m_Destroyed)
			{
				shader = new Shader(inName);
				s_Shaders[inName] = shader;
			}
			return shader;
		}
	}
}
