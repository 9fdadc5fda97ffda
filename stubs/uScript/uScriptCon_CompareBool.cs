// Stand-in for uScript's stock node uScriptCon_CompareBool: branches on a bool.

/// <summary>
/// Branches on a bool: after In, True or False is set by its value.
/// </summary>
public class uScriptCon_CompareBool : uScriptLogic
{
	private bool m_Value;

	public bool True
	{
		get { return m_Value; }
	}

	public bool False
	{
		get { return !m_Value; }
	}

	public void In(bool inBool)
	{
		m_Value = inBool;
	}
}
