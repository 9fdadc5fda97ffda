// Stand-in for the uScript runtime's DefaultValue attribute: the default value of a node socket.
using System;

/// <summary>
/// The value that the editor puts in a socket by default.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class DefaultValueAttribute : Attribute
{
	private object m_Value;

	public DefaultValueAttribute(object inValue)
	{
		m_Value = inValue;
	}

	public object Value
	{
		get { return m_Value; }
	}
}
