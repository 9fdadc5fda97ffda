/// <summary>
/// A class for SS-02 that does notheing but extend parent class to save you a struggle.
/// </summary>
public class AG_AW02_NoHit : AG_NoHit
{
	/// <summary>
	/// Does nothing really.
	/// </summary>
}
