/// <summary>
/// A class for SS-02 that does notheing but extend parent class to save you a struggle.
/// </summary>
public class AG_SS02_TimeLimit : AG_TimeGuard_4Minutes
{
	/// <summary>
	/// Does nothing really.
	/// </summary>
}
