// Stand-in for the uScript runtime's NodeAuthor attribute: the author of a node.
using System;

/// <summary>
/// The author of the node and the author's address.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class NodeAuthorAttribute : Attribute
{
	private string m_Author;
	private string m_Url;

	public NodeAuthorAttribute(string inAuthor, string inUrl)
	{
		m_Author = inAuthor;
		m_Url = inUrl;
	}

	public string Author
	{
		get { return m_Author; }
	}

	public string Url
	{
		get { return m_Url; }
	}
}
