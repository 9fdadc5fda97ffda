// Stand-in for uScript's stock node uScriptCon_CompareInt: compares two ints.

/// <summary>
/// Compares A with B; the graph reads the outcome after In.
/// </summary>
public class uScriptCon_CompareInt : uScriptLogic
{
	private int m_A;
	private int m_B;

	/// <summary>Whether A was greater than B.</summary>
	public bool GreaterThan
	{
		get { return m_A > m_B; }
	}

	public void In(int inA, int inB)
	{
		m_A = inA;
		m_B = inB;
	}
}
