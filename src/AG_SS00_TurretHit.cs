/// <summary>
/// A class for SS-00, that extends its parent.
/// </summary>
public class AG_SS00_TurretHit : AG_TurretHit
{
	/// <summary>
	/// Does nothing really.
	/// </summary>
}
