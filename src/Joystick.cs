using UnityEngine;

/// <summary>
/// A virtual stick driven by the engine's touches. A finger that comes down inside the touch area
/// takes the stick until it is lifted. Position is the finger's offset from the stick's centre in
/// units of the radius, clamped to length 1; DeltaPosition is how far the finger moved this frame,
/// in the same units and not clamped. The centre is the starting position, or, with
/// m_ResetStartingPosition, the point where the finger came down.
/// </summary>
public class Joystick : MonoBehaviour
{
	#region Variables
	/// <summary>
	/// Where a touch may take the stick, as a fraction of the screen (x, y, width, height from the
	/// bottom left).
	/// </summary>
	public Rect m_TouchArea = new Rect(0.0f, 0.0f, 0.5f, 1.0f);

	/// <summary>
	/// The stick's centre at rest, as a fraction of the screen from the bottom left.
	/// </summary>
	public Vector2 m_StartingPosition = new Vector2(0.15f, 0.25f);

	/// <summary>
	/// The distance in pixels from the centre at which Position reaches 1.
	/// </summary>
	public float m_Radius = 64.0f;

	/// <summary>
	/// When true, the centre moves to where each new touch comes down; when false, it stays at the
	/// starting position.
	/// </summary>
	public bool m_ResetStartingPosition = false;

	private int m_FingerID = -1;
	private Vector2 m_Center;
	private Vector2 m_LastTouchPosition;
	private Vector2 m_Position = Vector2.zero;
	private Vector2 m_DeltaPosition = Vector2.zero;
	#endregion

	#region Properties
	public Vector2 Position
	{
		get { return m_Position; }
	}

	public Vector2 DeltaPosition
	{
		get { return m_DeltaPosition; }
	}
	#endregion

	#region Functions
	/// <summary>
	/// Lets go of any finger, zeroes the stick and puts its centre back at the starting position.
	/// </summary>
	public void SetupJoystick()
	{
		m_FingerID = -1;
		m_Position = Vector2.zero;
		m_DeltaPosition = Vector2.zero;
		m_Center = new Vector2(m_StartingPosition.x * Screen.width, m_StartingPosition.y * Screen.height);
	}

	void Awake()
	{
		SetupJoystick();
	}

	void OnDisable()
	{
		m_FingerID = -1;
		m_Position = Vector2.zero;
		m_DeltaPosition = Vector2.zero;
	}

	void Update()
	{
		m_DeltaPosition = Vector2.zero;

		if (m_FingerID < 0)
		{
			TakeTouch();
		}
		else
		{
			FollowTouch();
		}
	}

	/// <summary>
	/// Takes the first finger that comes down this frame inside the touch area.
	/// </summary>
	private void TakeTouch()
	{
		Rect area = new Rect(m_TouchArea.x * Screen.width, m_TouchArea.y * Screen.height,
			m_TouchArea.width * Screen.width, m_TouchArea.height * Screen.height);

		foreach (Touch touch in Input.touches)
		{
			if (touch.phase != TouchPhase.Began || !area.Contains(touch.position))
			{
				continue;
			}

			m_FingerID = touch.fingerId;
			m_LastTouchPosition = touch.position;
			m_Center = m_ResetStartingPosition
				? touch.position
				: new Vector2(m_StartingPosition.x * Screen.width, m_StartingPosition.y * Screen.height);
			m_Position = ClampedOffset(touch.position);
			return;
		}
	}

	/// <summary>
	/// Follows the finger that holds the stick, and lets go when it is lifted or gone.
	/// </summary>
	private void FollowTouch()
	{
		foreach (Touch touch in Input.touches)
		{
			if (touch.fingerId != m_FingerID)
			{
				continue;
			}

			m_DeltaPosition = (touch.position - m_LastTouchPosition) / m_Radius;
			m_LastTouchPosition = touch.position;

			// The move made as the finger lifts still counts, but the stick goes back to rest.
			if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
			{
				break;
			}

			m_Position = ClampedOffset(touch.position);
			return;
		}

		m_FingerID = -1;
		m_Position = Vector2.zero;
	}

	private Vector2 ClampedOffset(Vector2 inTouchPosition)
	{
		Vector2 offset = (inTouchPosition - m_Center) / m_Radius;
		if (offset.magnitude > 1.0f)
		{
			offset = offset.normalized;
		}
		return offset;
	}
	#endregion
}
