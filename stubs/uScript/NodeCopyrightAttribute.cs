// Stand-in for the uScript runtime's NodeCopyright attribute: the copyright line of a node.
using System;

/// <summary>
/// The copyright line of the node.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeCopyrightAttribute : Attribute
{
	public NodeCopyrightAttribute(string inCopyright)
	{
	}
}
