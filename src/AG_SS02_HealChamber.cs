/// <summary>
/// A class for SS-02 that does notheing but extend parent class to save you a struggle.
/// </summary>
public class AG_SS02_HealChamber : AG_HealChamber_NoHeal
{
	/// <summary>
	/// Does nothing really.
	/// </summary>
}
