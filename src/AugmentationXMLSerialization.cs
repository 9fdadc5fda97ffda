using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// The augmentations on offer, read from the data file Resources/Augmentations.xml, with the level
/// that the player has bought of each, read from the save.
/// </summary>
[XmlRoot ("Augmentations")]
public class AugmentationXMLSerialization
{
	#region Types

	/// <summary>
	/// One augmentation: a property value for each of its levels, and the level bought.
	/// </summary>
	public class Augmentation
	{
		/// <summary>
		/// The augmentation's name, as the data file and the save know it.
		/// </summary>
		[XmlAttribute ("Name")]
		public string Name;

		/// <summary>
		/// The augmentation's value at each level: index 0 is the level it starts at, the last
		/// index its top level.
		/// </summary>
		[XmlArray ("Properties")]
		[XmlArrayItem ("Property")]
		public float[] Properties;

		/// <summary>
		/// The level bought, an index into Properties (0 until the first upgrade is bought).
		/// </summary>
		[XmlIgnore]
		public int AugmentationLevel;
	}

	#endregion

	#region Variables

	/// <summary>
	/// The data file, a TextAsset under Resources.
	/// </summary>
	public const string RESOURCE_NAME = "Augmentations";

	/// <summary>
	/// Every augmentation on offer, in the order of the data file.
	/// </summary>
	[XmlElement ("Augmentation")]
	public List<Augmentation> Augmentations = new List<Augmentation> ();

	#endregion

	#region Functions

	/// <summary>
	/// The save's key of an augmentation's bought level.
	/// </summary>
	public static string
	GetLevelKey (string inAugmentationName)
	{
		return "Augmentation_" + inAugmentationName + "_Level";
	}

	/// <summary>
	/// Reads the augmentations on offer from the data file and the bought levels from the save.
	/// </summary>
	public static AugmentationXMLSerialization
	Load ()
	{
		TextAsset data = Resources.Load<TextAsset> (RESOURCE_NAME);
		XmlSerializer serializer = new XmlSerializer (typeof (AugmentationXMLSerialization));
		AugmentationXMLSerialization list;
		using (StringReader reader = new StringReader (data.text)) {
			list = (AugmentationXMLSerialization)serializer.Deserialize (reader);
		}

		foreach (Augmentation aug in list.Augmentations) {
			aug.AugmentationLevel = PlayerPrefs.GetInt (GetLevelKey (aug.Name), 0);
		}
		return list;
	}

	#endregion
}
