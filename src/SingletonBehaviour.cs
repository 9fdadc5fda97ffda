using UnityEngine;

/// <summary>
/// A behaviour of which the scene holds one: the instance that woke last is m_THIS until it is
/// destroyed. GetOrCreate makes one on a new object, named after the class, when there is none.
/// </summary>
public abstract class SingletonBehaviour<T> : MonoBehaviour where T : SingletonBehaviour<T>
{
	#region Variables

	protected static T m_THIS;

	#endregion

	#region Functions

	protected virtual void
	Awake()
	{
		m_THIS = (T)this;
	}

	protected virtual void
	OnDestroy()
	{
		if (m_THIS == this) m_THIS = null;
	}

	/// <summary>
	/// The instance; a new one on a new object when there is none.
	/// </summary>
	protected static T
	GetOrCreate()
	{
		// AddComponent runs Awake, which registers the new instance.
		if (m_THIS == null) new GameObject(typeof(T).Name).AddComponent<T>();
		return m_THIS;
	}

	#endregion
}
