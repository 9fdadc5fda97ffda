/// <summary>
/// AG_TimeGuard_3Minutes with a time limit of 4 minutes.
/// </summary>
public class AG_TimeGuard_4Minutes : AG_TimeGuard_3Minutes
{
	#region Functions

	protected override float
	GetTimeLimit ()
	{
		return 4 * 60.0f;
	}

	#endregion
}
