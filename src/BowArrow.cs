using UnityEngine;

/// <summary>
/// An arrow shot from a bow, left stuck in what it hit.
/// </summary>
public class BowArrow : MonoBehaviour
{
	#region Public interface

	/// <summary>
	/// Removes the arrow now, as when the body it sticks in dissolves.
	/// </summary>
	public void DisposeImmediately()
	{
		Destroy(gameObject);
	}

	#endregion
}
