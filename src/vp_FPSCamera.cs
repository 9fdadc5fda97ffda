using UnityEngine;

/// <summary>
/// The player's first-person camera: where the player looks (Yaw turns the body that carries the
/// camera, Pitch tilts the camera; positive Pitch looks up), the camera slot of the weapon in hand,
/// and the earthquake shake.
/// </summary>
public class vp_FPSCamera : MonoBehaviour
{
	#region Variables

	private float m_Yaw;
	private float m_Pitch;

	private Vector2 m_EarthQuakeMagnitude = Vector2.zero;
	private float m_EarthQuakeStartTime;
	private float m_EarthQuakeEndTime;
	private float m_EarthQuakeFadeOut;
	private float m_EarthQuakeFadeIn;
	private bool m_EarthQuakeRunning = false;
	private Vector2 m_EarthQuakeOffset = Vector2.zero;

	#endregion

	#region Accessors

	/// <summary>
	/// Turn around the vertical axis, in degrees (0 looks along +z).
	/// </summary>
	public float Yaw
	{
		get { return m_Yaw; }
		set { m_Yaw = value; }
	}

	/// <summary>
	/// Tilt, in degrees; positive looks up.
	/// </summary>
	public float Pitch
	{
		get { return m_Pitch; }
		set { m_Pitch = value; }
	}

	/// <summary>
	/// The camera slot of the weapon in hand (a WeaponDefs.WeaponID value, 0 for none).
	/// </summary>
	public int CurrentWeaponID
	{
		get;
		set;
	}

	/// <summary>
	/// The transform that Yaw turns: the body carrying the camera, or the camera itself alone.
	/// </summary>
	private Transform Body
	{
		get { return transform.parent != null ? transform.parent : transform; }
	}

	#endregion

	#region Unity

	/// <summary>
	/// Starts looking where the body already faces.
	/// </summary>
	private void Awake()
	{
		m_Yaw = Body.eulerAngles.y;
	}

	private void LateUpdate()
	{
		UpdateEarthQuake();
		ApplyRotation();
	}

	#endregion

	#region Functions

	/// <summary>
	/// The yaw and pitch that look along inDirection. The yaw is the one nearest inCamera's current
	/// yaw (no turn of more than half a circle); the pitch has the engine's sign (positive looks
	/// down), the opposite of the camera's Pitch.
	/// </summary>
	public static void ComputeYawPitch(vp_FPSCamera inCamera, Vector3 inDirection, out float outYaw, out float outPitch)
	{
		Vector3 dir = inDirection.normalized;
		float yaw = Mathf.Atan2(dir.x, dir.z) * Mathf.Rad2Deg;
		float horizontal = Mathf.Sqrt(dir.x * dir.x + dir.z * dir.z);
		outPitch = -Mathf.Atan2(dir.y, horizontal) * Mathf.Rad2Deg;

		float current = (inCamera != null) ? inCamera.Yaw : 0.0f;
		float delta = Mathf.Repeat(yaw - current + 180.0f, 360.0f) - 180.0f;
		outYaw = current + delta;
	}

	/// <summary>
	/// Shakes the view for inDuration seconds, up to inX degrees of turn and inY of tilt. The shake
	/// grows over the first inFadeIn seconds and dies down over the last inFadeOut seconds.
	/// </summary>
	public void DoEarthQuake(float inX, float inY, float inDuration, float inFadeOut, float inFadeIn)
	{
		m_EarthQuakeMagnitude = new Vector2(inX, inY);
		m_EarthQuakeStartTime = Time.time;
		m_EarthQuakeEndTime = Time.time + inDuration;
		m_EarthQuakeFadeOut = inFadeOut;
		m_EarthQuakeFadeIn = inFadeIn;
		m_EarthQuakeRunning = inDuration > 0.0f;
	}

	/// <summary>
	/// Stops the shake at once.
	/// </summary>
	public void StopEarthQuake()
	{
		m_EarthQuakeRunning = false;
		m_EarthQuakeOffset = Vector2.zero;
	}

	private void UpdateEarthQuake()
	{
		if (!m_EarthQuakeRunning) return;

		if (Time.time >= m_EarthQuakeEndTime)
		{
			StopEarthQuake();
			return;
		}

		float strength = 1.0f;
		if (m_EarthQuakeFadeIn > 0.0f)
			strength = Mathf.Min(strength, (Time.time - m_EarthQuakeStartTime) / m_EarthQuakeFadeIn);
		if (m_EarthQuakeFadeOut > 0.0f)
			strength = Mathf.Min(strength, (m_EarthQuakeEndTime - Time.time) / m_EarthQuakeFadeOut);

		m_EarthQuakeOffset = new Vector2(
			strength * Random.Range(-m_EarthQuakeMagnitude.x, m_EarthQuakeMagnitude.x),
			strength * Random.Range(-m_EarthQuakeMagnitude.y, m_EarthQuakeMagnitude.y));
	}

	/// <summary>
	/// Turns the body by Yaw and tilts the camera by Pitch, with the shake on top.
	/// </summary>
	private void ApplyRotation()
	{
		Transform body = Body;
		if (body != transform)
		{
			body.rotation = Quaternion.Euler(0.0f, m_Yaw, 0.0f);
			transform.localRotation = Quaternion.Euler(-m_Pitch + m_EarthQuakeOffset.y, m_EarthQuakeOffset.x, 0.0f);
		}
		else
		{
			transform.rotation = Quaternion.Euler(-m_Pitch + m_EarthQuakeOffset.y, m_Yaw + m_EarthQuakeOffset.x, 0.0f);
		}
	}

	#endregion
}
