// Stand-in for the uScript runtime's NodeAuthor attribute: the author of a node.
using System;

/// <summary>
/// The author of the node and the author's address.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeAuthorAttribute : Attribute
{
	public NodeAuthorAttribute(string inAuthor, string inUrl)
	{
	}
}
