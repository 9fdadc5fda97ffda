/// <summary>
/// AG_Score75 with a score of at least 85 percent.
/// </summary>
public class AG_Score85 : AG_Score75
{
	#region Functions

	protected override float
	GetMinScore ()
	{
		return 85.0f;
	}

	#endregion
}
