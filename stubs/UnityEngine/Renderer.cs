// Stand-in for the Unity engine's Renderer: its enabled flag and materials (nothing is drawn).
namespace UnityEngine
{
	/// <summary>Draws its object with its materials in Unity; here it keeps them.</summary>
	public class Renderer : Component
	{
		#region Fields
		private Material[] m_SharedMaterials = new Material[0];
		#endregion

		#region Properties
		public bool enabled { get; set; } = true;

		/// <summary>The first material.</summary>
		public Material sharedMaterial
		{
			get { return m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null; }
			set
			{
				m_SharedMaterials = m_SharedMaterials.Length == 0 ? new Material[1] : (Material[])m_SharedMaterials.Clone();
				m_SharedMaterials[0] = value;
			}
		}

		/// <summary>A copy of the materials array; set it to change them.</summary>
		public Material[] sharedMaterials
		{
			get { return (Material[])m_SharedMaterials.Clone(); }
			set { m_SharedMaterials = value != null ? (Material[])value.Clone() : new Material[0]; }
		}
		#endregion
	}
}
