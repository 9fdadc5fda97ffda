using UnityEngine;

/// <summary>
/// The swipe gesture widget: the player draws a finger across the screen in the widget's
/// direction. A finger that comes down anywhere starts the swipe (IsPressed); sliderValue follows
/// how far it has gone along the direction, from 0 at the start to 1 at m_SwipeLength. When the
/// finger lifts short of 1 the slider springs back to 0; a swipe that reached 1 keeps it, so the
/// caller reads success as sliderValue 1 with the finger lifted. Touches come from
/// ControllerManager.TouchStateChanged while the widget is enabled.
/// </summary>
public class UISwipedSprite : MonoBehaviour
{
	#region Variables
	/// <summary>
	/// How long the widget takes to play out once it is switched off; the caller waits this long
	/// before it reads the result.
	/// </summary>
	public float m_AnimationDuration = 0.3f;

	/// <summary>
	/// The length of a full swipe, as a fraction of the screen height.
	/// </summary>
	public float m_SwipeLength = 0.3f;

	private Vector2 m_Direction = new Vector2(1.0f, 0.0f);
	private float m_SliderValue = 0.0f;
	private bool m_IsPressed = false;
	private int m_FingerID = -1;
	private Vector2 m_StartPosition;
	#endregion

	#region Properties
	/// <summary>
	/// The swipe's progress, 0 to 1.
	/// </summary>
	public float sliderValue
	{
		get { return m_SliderValue; }
	}

	/// <summary>
	/// True while a finger is swiping.
	/// </summary>
	public bool IsPressed
	{
		get { return m_IsPressed; }
	}
	#endregion

	#region Functions
	/// <summary>
	/// Sets the swipe direction: the screen's right (+x) turned anticlockwise by inAngle degrees,
	/// as the caller turns the widget's anchor; 90 is up, -90 is down.
	/// </summary>
	public void SetAngleInfoDeg(float inAngle)
	{
		float radians = inAngle * Mathf.Deg2Rad;
		m_Direction = new Vector2(Mathf.Cos(radians), Mathf.Sin(radians));
	}

	void OnEnable()
	{
		m_SliderValue = 0.0f;
		m_IsPressed = false;
		m_FingerID = -1;
		ControllerManager.TouchStateChanged += OnTouchStateChanged;
	}

	/// <summary>
	/// Stops listening and lets go of the finger; the slider keeps its value so the result can be
	/// read afterwards.
	/// </summary>
	void OnDisable()
	{
		ControllerManager.TouchStateChanged -= OnTouchStateChanged;
		m_IsPressed = false;
		m_FingerID = -1;
	}

	private void OnTouchStateChanged(ControllerManager.TouchStateInfo inTSI)
	{
		if (!m_IsPressed)
		{
			if (inTSI.m_Phase != TouchPhase.Began)
			{
				return;
			}

			m_FingerID = inTSI.m_FingerId;
			m_StartPosition = inTSI.m_ActualPosition;
			m_SliderValue = 0.0f;
			m_IsPressed = true;
			return;
		}

		// Only the finger that started the swipe moves it.
		if (inTSI.m_FingerId != m_FingerID)
		{
			return;
		}

		Vector2 moved = inTSI.m_ActualPosition - m_StartPosition;
		float along = moved.x * m_Direction.x + moved.y * m_Direction.y;
		m_SliderValue = Mathf.Clamp01(along / (m_SwipeLength * Screen.height));

		if (inTSI.m_Phase == TouchPhase.Ended || inTSI.m_Phase == TouchPhase.Canceled)
		{
			m_IsPressed = false;
			m_FingerID = -1;
			if (m_SliderValue < 1.0f)
			{
				m_SliderValue = 0.0f;
			}
		}
	}
	#endregion
}
