// Stand-in for the uScript runtime's NodeCopyright attribute: the copyright line of a node.
using System;

/// <summary>
/// The copyright line of the node.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeCopyrightAttribute : Attribute
{
	private string m_Copyright;

	public NodeCopyrightAttribute(string inCopyright)
	{
		m_Copyright = inCopyright;
	}

	public string Copyright
	{
		get { return m_Copyright; }
	}
}
