using UnityEngine;

/// <summary>
/// The behaviour that runs coroutines for uScript nodes, which are not MonoBehaviours themselves.
/// It lives on a hidden object that Get creates when there is none.
/// </summary>
public class UScriptUtilityBehavior : MonoBehaviour
{
	#region Fields

	private static UScriptUtilityBehavior m_THIS;

	#endregion

	#region Public interface

	public static UScriptUtilityBehavior Get()
	{
		if (m_THIS == null)
		{
			GameObject go = new GameObject("UScriptUtility");
			// AddComponent runs Awake, which registers the new behaviour.
			go.AddComponent<UScriptUtilityBehavior>();
		}
		return m_THIS;
	}

	#endregion

	#region Unity

	void Awake()
	{
		m_THIS = this;
	}

	void OnDestroy()
	{
		if (m_THIS == this)
		{
			m_THIS = null;
		}
	}

	#endregion
}
