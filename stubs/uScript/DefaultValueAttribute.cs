// Stand-in for the uScript runtime's DefaultValue attribute: the default value of a node socket.
using System;

/// <summary>
/// The value that the editor puts in a socket by default.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class DefaultValueAttribute : Attribute
{
	public DefaultValueAttribute(object inValue)
	{
	}
}
