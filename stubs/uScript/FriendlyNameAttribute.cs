// Stand-in for the uScript runtime's FriendlyName attribute: the name and description shown in the editor.
using System;

/// <summary>
/// The name (and optional description) under which the editor shows a node, socket or event.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class FriendlyNameAttribute : Attribute
{
	public FriendlyNameAttribute(string inName)
	{
	}

	public FriendlyNameAttribute(string inName, string inDescription)
	{
	}
}
