// Stand-in for the uScript runtime's NodeAutoAssignMasterInstance attribute: whether the editor puts an event node on the master object.
using System;

/// <summary>
/// Whether the editor assigns the uScript master object as the node's instance.
/// Only the editor reads it: the stand-in keeps nothing.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeAutoAssignMasterInstanceAttribute : Attribute
{
	public NodeAutoAssignMasterInstanceAttribute(bool inAutoAssign)
	{
	}
}
