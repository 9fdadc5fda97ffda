// Stand-in for the uScript runtime's NodeAutoAssignMasterInstance attribute: whether the editor puts an event node on the master object.
using System;

/// <summary>
/// Whether the editor assigns the uScript master object as the node's instance.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeAutoAssignMasterInstanceAttribute : Attribute
{
	private bool m_AutoAssign;

	public NodeAutoAssignMasterInstanceAttribute(bool inAutoAssign)
	{
		m_AutoAssign = inAutoAssign;
	}

	public bool AutoAssign
	{
		get { return m_AutoAssign; }
	}
}
