// Stand-in for the uScript runtime's NodeHelp attribute: the help address of a node.
using System;

/// <summary>
/// The address of the node's help page.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeHelpAttribute : Attribute
{
	private string m_Url;

	public NodeHelpAttribute(string inUrl)
	{
		m_Url = inUrl;
	}

	public string Url
	{
		get { return m_Url; }
	}
}
