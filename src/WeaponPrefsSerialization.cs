using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// The weapons' upgrades: the values of each upgrade level on offer, read from the data file
/// Resources/Weapons.xml, and the level that the player has bought of each upgrade, read from
/// the save (PlayerPrefs).
/// </summary>
[XmlRoot ("Weapons")]
public class WeaponPrefsSerialization
{
	#region Types

	/// <summary>
	/// One weapon: five upgrades, each an array of values a level (index 0 the level it starts at,
	/// the last index the top level) and the level bought, an index into its array.
	/// </summary>
	public class Weapon
	{
		[XmlAttribute ("ID")]
		public WeaponDefs.WeaponID WeaponID;

		[XmlArray ("Damages")]
		[XmlArrayItem ("Level")]
		public float[] Damages;

		[XmlArray ("Reloads")]
		[XmlArrayItem ("Level")]
		public float[] Reloads;

		[XmlArray ("Magazines")]
		[XmlArrayItem ("Level")]
		public int[] Magazines;

		[XmlArray ("Accuracies")]
		[XmlArrayItem ("Level")]
		public float[] Accuracies;

		[XmlArray ("Piercinges")]
		[XmlArrayItem ("Level")]
		public float[] Piercinges;

		[XmlIgnore]
		public int DamageLevel;

		[XmlIgnore]
		public int ReloadLevel;

		[XmlIgnore]
		public int MagazineLevel;

		[XmlIgnore]
		public int AccuracyLevel;

		[XmlIgnore]
		public int PiercingLevel;
	}

	#endregion

	#region Variables

	/// <summary>
	/// The data file, a TextAsset under Resources.
	/// </summary>
	public const string RESOURCE_NAME = "Weapons";

	/// <summary>
	/// Every weapon on offer, in the order of the data file.
	/// </summary>
	[XmlElement ("Weapon")]
	public List<Weapon> Weapons = new List<Weapon> ();

	#endregion

	#region Functions

	/// <summary>
	/// The save's key of a weapon's bought level of one upgrade: inUpgrade is Damage, Reload,
	/// Magazine, Accuracy or Piercing.
	/// </summary>
	public static string
	GetLevelKey (WeaponDefs.WeaponID inWeaponID, string inUpgrade)
	{
		return "Weapon_" + inWeaponID + "_" + inUpgrade + "Level";
	}

	/// <summary>
	/// Reads the upgrades on offer from the data file and the bought levels from the save.
	/// </summary>
	public static WeaponPrefsSerialization
	Load ()
	{
		TextAsset data = Resources.Load<TextAsset> (RESOURCE_NAME);
		XmlSerializer serializer = new XmlSerializer (typeof (WeaponPrefsSerialization));
		WeaponPrefsSerialization list;
		using (StringReader reader = new StringReader (data.text)) {
			list = (WeaponPrefsSerialization)serializer.Deserialize (reader);
		}

		foreach (Weapon weapon in list.Weapons) {
			weapon.DamageLevel = PlayerPrefs.GetInt (GetLevelKey (weapon.WeaponID, "Damage"), 0);
			weapon.ReloadLevel = PlayerPrefs.GetInt (GetLevelKey (weapon.WeaponID, "Reload"), 0);
			weapon.MagazineLevel = PlayerPrefs.GetInt (GetLevelKey (weapon.WeaponID, "Magazine"), 0);
			weapon.AccuracyLevel = PlayerPrefs.GetInt (GetLevelKey (weapon.WeaponID, "Accuracy"), 0);
			weapon.PiercingLevel = PlayerPrefs.GetInt (GetLevelKey (weapon.WeaponID, "Piercing"), 0);
		}
		return list;
	}

	#endregion
}
