/// <summary>
/// Locks the weapon size to the first size fired: while m_FirstWeaponSizeUsed equals None, a shot
/// stores its size here and in the base class's m_WeaponSize before the base handles the shot.
/// </summary>
public class AG_SS01_OneTypeWeapon: AG_WeaponFireGuard
{
	#region Variables

	private WeaponDefs.WeaponSize m_FirstWeaponSizeUsed;

	#endregion

	#region Functions

	protected override WeaponDefs.WeaponSize 
	GetWeaponSize()
	{
		return WeaponDefs.WeaponSize.None;
	}

	protected override void 
	OnWeaponFired(WeaponDefs.WeaponID inID, WeaponDefs.WeaponSize inSize)
	{
		if(m_FirstWeaponSizeUsed.Equals(WeaponDefs.WeaponSize.None))
		{
			m_FirstWeaponSizeUsed = inSize;
			m_WeaponSize = inSize;
		}

		base.OnWeaponFired(inID, inSize);
	}

	#endregion
}
