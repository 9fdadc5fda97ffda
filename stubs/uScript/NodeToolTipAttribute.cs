// Stand-in for the uScript runtime's NodeToolTip attribute: the tool tip of a node in the editor.
using System;

/// <summary>
/// The tool tip that the editor shows for the node.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeToolTipAttribute : Attribute
{
	public NodeToolTipAttribute(string inToolTip)
	{
	}
}
