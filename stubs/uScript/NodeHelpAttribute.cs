// Stand-in for the uScript runtime's NodeHelp attribute: the help address of a node.
using System;

/// <summary>
/// The address of the node's help page.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeHelpAttribute : Attribute
{
	public NodeHelpAttribute(string inUrl)
	{
	}
}
