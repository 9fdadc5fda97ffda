/// <summary>
/// A class for ZL - 01 , does nothing else than satifying the parent class to aswser (true) on CheckFlags with respect to Setting all augmentations
/// </summary>
public class AG_ZL01_AllAugmentations : AG_AugmentationGuard
{
	/// <summary>
	/// Does nothing really.
	/// </summary>
}
