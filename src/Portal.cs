using UnityEngine;

/// <summary>
/// A passage between two parts of a level that is open or closed. m_Opened is its state at the
/// start of the level.
/// </summary>
public class Portal : MonoBehaviour
{
	#region Fields

	public bool m_Opened;

	#endregion

	#region Public interface

	public void Open()
	{
		m_Opened = true;
	}

	public void Close()
	{
		m_Opened = false;
	}

	public bool IsOpened()
	{
		return m_Opened;
	}

	#endregion
}
