// Stand-in for the uScript runtime's FriendlyName attribute: the name and description shown in the editor.
using System;

/// <summary>
/// The name (and optional description) under which the editor shows a node, socket or event.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class FriendlyNameAttribute : Attribute
{
	private string m_Name;
	private string m_Description;

	public FriendlyNameAttribute(string inName)
		: this(inName, "")
	{
	}

	public FriendlyNameAttribute(string inName, string inDescription)
	{
		m_Name = inName;
		m_Description = inDescription;
	}

	public string Name
	{
		get { return m_Name; }
	}

	public string Description
	{
		get { return m_Description; }
	}
}
