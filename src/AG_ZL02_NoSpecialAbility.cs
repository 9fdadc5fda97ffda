/// <summary>
/// A class for ZL-02 that does notheing but extend parent class to save you a struggle.
/// </summary>
public class AG_ZL02_NoSpecialAbility : AG_SpecialAbility_NoUse
{
	/// <summary>
	/// Does nothing really.
	/// </summary>
}
