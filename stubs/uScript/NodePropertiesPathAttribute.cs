// Stand-in for the uScript runtime's NodePropertiesPath attribute: the properties path of a node in the editor.
using System;

/// <summary>
/// The path under which the editor shows the node's properties.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodePropertiesPathAttribute : Attribute
{
	public NodePropertiesPathAttribute(string inPath)
	{
	}
}
