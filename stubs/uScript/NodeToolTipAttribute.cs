// Stand-in for the uScript runtime's NodeToolTip attribute: the tool tip of a node in the editor.
using System;

/// <summary>
/// The tool tip that the editor shows for the node.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeToolTipAttribute : Attribute
{
	private string m_ToolTip;

	public NodeToolTipAttribute(string inToolTip)
	{
		m_ToolTip = inToolTip;
	}

	public string ToolTip
	{
		get { return m_ToolTip; }
	}
}
