/// <summary>
/// The score threshold and the check come entirely from AG_Score85.
/// </summary>
public class AG_ZL03_Success85 : AG_Score85
{
	/// <summary>
	/// Does nothing really.
	/// </summary>
}
