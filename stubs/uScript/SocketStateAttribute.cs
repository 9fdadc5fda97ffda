// Stand-in for the uScript runtime's SocketState attribute: how a socket shows in the editor.
using System;

/// <summary>
/// Whether the editor shows a socket and whether it is locked.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class SocketStateAttribute : Attribute
{
	private bool m_Visible;
	private bool m_Locked;

	public SocketStateAttribute(bool inVisible, bool inLocked)
	{
		m_Visible = inVisible;
		m_Locked = inLocked;
	}

	public bool Visible
	{
		get { return m_Visible; }
	}

	public bool Locked
	{
		get { return m_Locked; }
	}
}
