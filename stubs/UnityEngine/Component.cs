// Stand-in for the Unity engine's Component.
namespace UnityEngine
{
	/// <summary>
	/// A part of a game object; forwards the object's lookups and messages.
	/// </summary>
	public class Component : Object
	{
		#region Fields
		internal GameObject m_GameObject;
		internal bool m_Awoken;
		#endregion

		#region Properties
		public GameObject gameObject { get { return m_GameObject; } }

		public Transform transform { get { return m_GameObject.transform; } }

		/// <summary>The game object's name.</summary>
		public override string name
		{
			get { return m_GameObject != null ? m_GameObject.name : base.name; }
			set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; }
		}

		/// <summary>The object's AudioSource, or null.</summary>
		public AudioSource audio { get { return m_GameObject.GetComponent<AudioSource>(); } }
		#endregion

		#region Methods
		/// <summary>Per-frame work of the engine's own components (animation, audio, particles), after Update.</summary>
		internal virtual void Tick() { }

		/// <summary>What the engine's own components do when their object first becomes active (play on awake).</summary>
		internal virtual void Awaken() { }

		public T GetComponent<T>() where T : class { return m_GameObject.GetComponent<T>(); }

		public T GetComponentInChildren<T>() where T : class { return m_GameObject.GetComponentInChildren<T>(); }

		public T[] GetComponentsInChildren<T>() where T : class { return m_GameObject.GetComponentsInChildren<T>(); }

		public T[] GetComponentsInChildren<T>(bool inIncludeInactive) where T : class { return m_GameObject.GetComponentsInChildren<T>(inIncludeInactive); }

		public T GetComponentInParent<T>() where T : class { return m_GameObject.GetComponentInParent<T>(); }

		public void SendMessage(string inMethodName, object inValue, SendMessageOptions inOptions) { m_GameObject.SendMessage(inMethodName, inValue, inOptions); }

		public void BroadcastMessage(string inMethodName, object inValue, SendMessageOptions inOptions) { m_GameObject.BroadcastMessage(inMethodName, inValue, inOptions); }
		#endregion
	}
}
