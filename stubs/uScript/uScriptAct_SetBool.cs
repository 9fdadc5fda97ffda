// Stand-in for uScript's stock node uScriptAct_SetBool: sets a bool variable.

/// <summary>
/// Sets the graph's bool variable to true or false.
/// </summary>
public class uScriptAct_SetBool : uScriptLogic
{
	public bool Out
	{
		get { return true; }
	}

	public void True(out bool outTarget)
	{
		outTarget = true;
	}

	public void False(out bool outTarget)
	{
		outTarget = false;
	}
}
