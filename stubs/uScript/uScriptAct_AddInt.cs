// Stand-in for uScript's stock node uScriptAct_AddInt: adds ints.

/// <summary>
/// Adds every value of A and of B, and hands the sum out as an int and as a float.
/// </summary>
public class uScriptAct_AddInt : uScriptLogic
{
	public bool Out
	{
		get { return true; }
	}

	public void In(int[] inA, int[] inB, out int outIntResult, out float outFloatResult)
	{
		int sum = 0;
		foreach (int value in inA)
		{
			sum += value;
		}
		foreach (int value in inB)
		{
			sum += value;
		}
		outIntResult = sum;
		outFloatResult = sum;
	}
}
