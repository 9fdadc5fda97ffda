// Stand-in for the uScript runtime's NodePath attribute: the menu path of a node in the editor.
using System;

/// <summary>
/// The menu path under which the editor lists the node.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodePathAttribute : Attribute
{
	public NodePathAttribute(string inPath)
	{
	}
}
