// Stand-in for the Unity engine's Material: a shader and the named properties set on it.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>A shader with named colours, floats and textures that the game sets and reads back.</summary>
	public sealed class Material : Object
	{
		#region Fields
		private readonly Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
		private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
		private readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
		#endregion

		#region Constructors
		public Material(Shader inShader)
		{
			shader = inShader;
			name = inShader != null ? inShader.name : "";
		}

		/// <summary>A copy of another material: its name, shader and properties.</summary>
		public Material(Material inSource)
		{
			shader = inSource.shader;
			name = inSource.name;
			m_Colors = new Dictionary<string, Color>(inSource.m_Colors);
			m_Floats = new Dictionary<string, float>(inSource.m_Floats);
			m_Textures = new Dictionary<string, Texture>(inSource.m_Textures);
		}
		#endregion

		#region Properties
		public Shader shader { get; set; }

		/// <summary>The main colour (the "_Color" property; white when never set).</summary>
		public Color color
		{
			get { return m_Colors.TryGetValue("_Color", out Color color) ? color : Color.white; }
			set { m_Colors["_Color"] = value; }
		}
		#endregion

		#region Methods
		public void SetFloat(string inName, float inValue) { m_Floats[inName] = inValue; }

		/// <summary>The float property of that name (0 when never set).</summary>
		public float GetFloat(string inName) { return m_Floats.TryGetValue(inName, out float value) ? value : 0f; }

		public void SetTexture(string inName, Texture inTexture) { m_Textures[inName] = inTexture; }

		/// <summary>The texture property of that name (null when never set).</summary>
		public Texture GetTexture(string inName) { return m_Textures.TryGetValue(inName, out Texture texture) ? texture : null; }
		#endregion
	}
}
