// Stand-in for the uScript runtime's SocketState attribute: how a socket shows in the editor.
using System;

/// <summary>
/// Whether the editor shows a socket and whether it is locked.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class SocketStateAttribute : Attribute
{
	public SocketStateAttribute(bool inVisible, bool inLocked)
	{
	}
}
