// Stand-in for the Unity engine's GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// An object in the scene: a name, tag, layer, active flag, and a list of components (the first is its Transform).
	/// </summary>
	public sealed class GameObject : Object
	{
		#region Fields
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		/// <summary>True for an asset (a loaded prefab): not in the scene, gets no messages.</summary>
		internal bool m_IsAsset;
		private Transform m_Transform;
		private string m_Tag = "Untagged";
		#endregion

		#region Constructors
		public GameObject(string inName) : this(inName, false) { }

		internal GameObject(string inName, bool inIsAsset)
		{
			name = inName;
			m_IsAsset = inIsAsset;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			if (!inIsAsset)
				Engine.Register(this);
		}
		#endregion

		#region Properties
		public Transform transform { get { return m_Transform; } }

		public string tag
		{
			get { return m_Tag; }
			// Any string is stored as the tag in this stub, unlike Unity, which throws when the
			// tag is not defined in its tag list. This means code that sets a misspelled tag runs
			// here but would fail in Unity.
			set { m_Tag = value; }
		}

		/// <summary>
		/// Any int is stored as the layer in this stub, unlike Unity, which accepts only layers 0
		/// to 31 and logs an error for other values.
		/// </summary>
		public int layer { get; set; }

		/// <summary>The object's own active flag.</summary>
		public bool activeSelf { get { return m_ActiveSelf; } }

		/// <summary>True when the object and all its parents are active.</summary>
		public bool activeInHierarchy
		{
			get
			{
				if (m_Destroyed || !m_ActiveSelf)
					return false;
				Transform parent = m_Transform.m_Parent;
				return parent == null || parent.gameObject.activeInHierarchy;
			}
		}
		#endregion

		#region Activation
		/// <summary>Sets the active flag; components that become active get Awake/OnEnable, those that stop get OnDisable.</summary>
		public void SetActive(bool inValue)
		{
			if (m_ActiveSelf == inValue)
				return;
			bool wasActive = activeInHierarchy;
			m_ActiveSelf = inValue;
			bool isActive = activeInHierarchy;
			if (wasActive == isActive || m_IsAsset)
				return;
			if (isActive)
				Engine.Activate(this);
			else
				Engine.Deactivate(this);
		}

		public bool CompareTag(string inTag) { return m_Tag == inTag; }
		#endregion

		#region Components
		public Component AddComponent(Type inType)
		{
			Component component = (Component)Activator.CreateInstance(inType, true);
			return Engine.Attach(this, component);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type inType)
		{
			foreach (Component component in m_Components)
				if (inType.IsInstanceOfType(component) && !component.m_Destroyed)
					return component;
			return null;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component component in m_Components)
				if (component is T found && !component.m_Destroyed)
					return found;
			return null;
		}

		public T GetComponentInChildren<T>() where T : class
		{
			T[] found = GetComponentsInChildren<T>(false);
			return found.Length > 0 ? found[0] : null;
		}

		public T[] GetComponentsInChildren<T>(bool inIncludeInactive) where T : class
		{
			List<Component> result = new List<Component>();
			CollectInChildren(this, inIncludeInactive, c => c is T, result);
			return result.ConvertAll(c => c as T).ToArray();
		}

		public T[] GetComponentsInChildren<T>() where T : class { return GetComponentsInChildren<T>(false); }

		public Component GetComponentInParent(Type inType)
		{
			for (Transform t = m_Transform; t != null; t = t.m_Parent)
			{
				if (!t.gameObject.activeInHierarchy)
					continue;
				Component found = t.gameObject.GetComponent(inType);
				if (found != null)
					return found;
			}
			return null;
		}

		public T GetComponentInParent<T>() where T : class { return GetComponentInParent(typeof(T)) as T; }

		private static void CollectInChildren(GameObject inObject, bool inIncludeInactive, Predicate<Component> inMatch, List<Component> ioResult)
		{
			if (!inIncludeInactive && !inObject.activeInHierarchy)
				return;
			foreach (Component component in inObject.m_Components)
				if (!component.m_Destroyed && inMatch(component))
					ioResult.Add(component);
			foreach (Transform child in inObject.m_Transform.m_Children)
				CollectInChildren(child.gameObject, inIncludeInactive, inMatch, ioResult);
		}
		#endregion

		#region Messages
		/// <summary>Calls the method named inMethodName on every component of this object.</summary>
		public void SendMessage(string inMethodName, object inValue, SendMessageOptions inOptions)
		{
			Engine.SendMessage(this, inMethodName, inValue, true, inOptions);
		}

		public void SendMessage(string inMethodName) { SendMessage(inMethodName, null, SendMessageOptions.RequireReceiver); }

		public void SendMessage(string inMethodName, object inValue) { SendMessage(inMethodName, inValue, SendMessageOptions.RequireReceiver); }

		/// <summary>Calls the method named inMethodName on every component of this object and its children.</summary>
		public void BroadcastMessage(string inMethodName, object inValue, SendMessageOptions inOptions)
		{
			List<GameObject> targets = new List<GameObject>();
			foreach (Transform t in m_Transform.SelfAndDescendants())
				if (t.gameObject.activeInHierarchy)
					targets.Add(t.gameObject);
			bool received = false;
			foreach (GameObject target in targets)
				received |= Engine.SendMessage(target, inMethodName, inValue, false, SendMessageOptions.DontRequireReceiver);
			if (!received && inOptions == SendMessageOptions.RequireReceiver)
				Debug.LogError("BroadcastMessage " + inMethodName + " has no receiver!");
		}

		#endregion

		#region Finding
		/// <summary>Finds an active object by name, or by a path of names separated by '/'.</summary>
		public static GameObject Find(string inName)
		{
			if (string.IsNullOrEmpty(inName))
				return null;
			bool rooted = inName.StartsWith("/");
			string[] parts = inName.Trim('/').Split('/');
			foreach (GameObject candidate in Engine.SceneObjects())
			{
				if (!candidate.activeInHierarchy || candidate.name != parts[parts.Length - 1])
					continue;
				Transform t = candidate.m_Transform;
				bool matches = true;
				for (int i = parts.Length - 2; i >= 0 && matches; i--)
				{
					t = t.m_Parent;
					matches = t != null && t.gameObject.name == parts[i];
				}
				if (matches && (!rooted || t.m_Parent == null))
					return candidate;
			}
			return null;
		}
		#endregion
	}
}
