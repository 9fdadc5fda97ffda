using System.Collections;
using UnityEngine;

/// <summary>
/// This script optimizes Tear gs by setting them's scale to zero after some time and keeping it that way
/// </summary>
public class ScaleToZero : MonoBehaviour
{
	#region Variables

	private Transform m_Transform;

	private bool m_Enabled = false;

	#endregion

	#region Functions

	/// <summary>
	/// Caches data.
	/// </summary>
	private void
	Awake()
	{
		m_Transform = transform;
	}


	/// <summary>
	/// Enables the component after set amount of time.
	/// </summary>
	private IEnumerator
	Start()
	{
		// The object keeps its real scale for the first 0.1 seconds, then stays hidden.
		yield return new WaitForSeconds(0.1f);
		m_Enabled = true;
	}


	/// <summary>
	/// Sets the scale to zero.
	/// </summary>
	private void LateUpdate()
	{
		if(m_Enabled)
		{
			// Running in LateUpdate means this overrides any scale set earlier in the same frame,
			// such as by animation.
			m_Transform.localScale = Vector3.zero;
		}
	}

	#endregion
}
