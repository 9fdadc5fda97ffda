// Stand-in for the uScript runtime's NodePath attribute: the menu path of a node in the editor.
using System;

/// <summary>
/// The menu path under which the editor lists the node.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodePathAttribute : Attribute
{
	private string m_Path;

	public NodePathAttribute(string inPath)
	{
		m_Path = inPath;
	}

	public string Path
	{
		get { return m_Path; }
	}
}
