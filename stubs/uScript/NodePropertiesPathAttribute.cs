// Stand-in for the uScript runtime's NodePropertiesPath attribute: the properties path of a node in the editor.
using System;

/// <summary>
/// The path under which the editor shows the node's properties.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodePropertiesPathAttribute : Attribute
{
	private string m_Path;

	public NodePropertiesPathAttribute(string inPath)
	{
		m_Path = inPath;
	}

	public string Path
	{
		get { return m_Path; }
	}
}
