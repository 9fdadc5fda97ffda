using UnityEngine;

/// <summary>
/// A behaviour that does its job once, when it is told to: the first DoOneShot turns its object
/// on, so an object that waits switched off in the level appears the first time it is shot, and
/// later calls do nothing.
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
		gameObject.SetActive(true);
	}

	#endregion
}
