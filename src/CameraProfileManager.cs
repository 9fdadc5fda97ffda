using UnityEngine;

/// <summary>
/// Holds the camera that draws the HUD. The camera is known from Awake (HUDCamera); it counts as
/// ready (HUDCameraReady) once the manager has started, after every object of the scene has woken,
/// so the HUD laid out from it is in place. Only one instance should exist at a time.
/// </summary>
public class CameraProfileManager : SingletonBehaviour<CameraProfileManager>
{
	#region Variables
	/// <summary>
	/// The HUD camera; when left empty, the camera on this object.
	/// </summary>
	public Camera m_HUDCamera;

	private bool m_IsReady = false;
	#endregion

	#region Properties
	/// <summary>
	/// The HUD camera, or null while no manager exists.
	/// </summary>
	public static Camera HUDCamera
	{
		get { return (m_THIS != null) ? m_THIS.m_HUDCamera : null; }
	}

	/// <summary>
	/// The HUD camera once it is ready for use, null until then.
	/// </summary>
	public static Camera HUDCameraReady
	{
		get { return (m_THIS != null && m_THIS.m_IsReady) ? m_THIS.m_HUDCamera : null; }
	}
	#endregion

	#region Functions
	protected override void Awake()
	{
		base.Awake();
		if (m_HUDCamera == null)
		{
			m_HUDCamera = GetComponent<Camera>();
		}
	}

	void Start()
	{
		m_IsReady = true;
	}
	#endregion
}
