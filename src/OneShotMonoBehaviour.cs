using UnityEngine;

/// <summary>
/// A behaviour that does its job once, when it is told to: the first DoOneShot runs OnOneShot and
/// later calls do nothing. By itself it turns its object on, so an object that waits switched off
/// in the level appears the first time it is shot.
/// </summary>
public class OneShotMonoBehaviour : MonoBehaviour
{
	#region Fields

	private bool m_Done;

	#endregion

	#region Public interface

	public void DoOneShot()
	{
		if (m_Done)
		{
			return;
		}

		m_Done = true;
		OnOneShot();
	}

	#endregion

	#region Implementation

	/// <summary>
	/// The one-shot job: turns the object on.
	/// </summary>
	protected virtual void OnOneShot()
	{
		gameObject.SetActive(true);
	}

	#endregion
}
