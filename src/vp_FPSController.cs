using UnityEngine;

/// <summary>
/// The player's controller: moves the player's body. External forces (a push, an earthquake)
/// add to a velocity that moves the body every frame and dies down by m_ForceDamping.
/// </summary>
public class vp_FPSController : MonoBehaviour
{
	#region Variables

	/// <summary>
	/// Rate at which the external velocity dies down, per second (0 keeps it).
	/// </summary>
	public float m_ForceDamping = 0.9f;

	private Vector3 m_ExternalForce = Vector3.zero;

	#endregion

	#region Accessors

	/// <summary>
	/// The velocity, in units per second, that external forces give the body now.
	/// </summary>
	public Vector3 ExternalForce
	{
		get { return m_ExternalForce; }
	}

	#endregion

	#region Unity

	private void Update()
	{
		if (m_ExternalForce == Vector3.zero) return;

		transform.position += m_ExternalForce * Time.deltaTime;
		m_ExternalForce *= Mathf.Clamp01(1.0f - m_ForceDamping * Time.deltaTime);
		if (m_ExternalForce.sqrMagnitude < 0.0001f) m_ExternalForce = Vector3.zero;
	}

	#endregion

	#region Functions

	/// <summary>
	/// Pushes the body: adds to its external velocity.
	/// </summary>
	public void AddForce(float inX, float inY, float inZ)
	{
		m_ExternalForce += new Vector3(inX, inY, inZ);
	}

	#endregion
}
