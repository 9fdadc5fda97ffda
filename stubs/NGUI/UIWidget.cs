// Stand-in for NGUI's UIWidget, the base of every drawn widget.
using UnityEngine;

/// <summary>
/// A widget keeps what the game sets on it (enabled, colour, alpha, pivot) so that a test can read
/// what the screen would show. Nothing is drawn; its position and size are its transform's local
/// position and scale, in pixels, as in NGUI.
/// </summary>
public class UIWidget : MonoBehaviour
{
	/// <summary>
	/// The point of the widget that its transform's position stands for.
	/// </summary>
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight
	}

	private Color m_Color = Color.white;

	private Pivot m_Pivot = Pivot.Center;

	/// <summary>
	/// The tint the widget is drawn with.
	/// </summary>
	public Color color
	{
		get { return m_Color; }
		set { m_Color = value; }
	}

	/// <summary>
	/// The colour's alpha: 0 is invisible, 1 opaque.
	/// </summary>
	public float alpha
	{
		get { return m_Color.a; }
		set { m_Color.a = value; }
	}

	public Pivot pivot
	{
		get { return m_Pivot; }
		set { m_Pivot = value; }
	}

	public Transform cachedTransform
	{
		get { return transform; }
	}

	/// <summary>
	/// Moves the widget onto whole pixels, so that it would be drawn sharp.
	/// </summary>
	public void MakePixelPerfect()
	{
		Vector3 position = transform.localPosition;
		position.x = Mathf.Round(position.x);
		position.y = Mathf.Round(position.y);
		transform.localPosition = position;
	}
}
