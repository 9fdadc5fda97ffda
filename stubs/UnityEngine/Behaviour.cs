// Stand-in for the Unity engine's Behaviour: a component that can be enabled and disabled.
namespace UnityEngine
{
	/// <summary>
	/// A component with an enabled flag; turning it on or off sends OnEnable/OnDisable while its object is active.
	/// </summary>
	public class Behaviour : Component
	{
		#region Fields
		internal bool m_Enabled = true;
		#endregion

		#region Properties
		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value)
					return;
				m_Enabled = value;
				if (m_GameObject == null || !m_Awoken || m_Destroyed || !m_GameObject.activeInHierarchy)
					return;
				Engine.Invoke(this, value ? "OnEnable" : "OnDisable");
			}
		}
		#endregion
	}
}
