/// <summary>
/// The gold bars that finishing a level pays: every mission level pays MISSION_GOLD_BARS; the
/// loaders, the augmentation room and the end screen pay none.
/// </summary>
public static class Rewards
{
	#region Constants

	public const int MISSION_GOLD_BARS = 1;

	#endregion

	#region Functions

	public static int GetGoldBarReward(LevelLoaderData.Levels inLevel)
	{
		switch (inLevel)
		{
			case LevelLoaderData.Levels.Loader_StoryAndCut:
			case LevelLoaderData.Levels.AugmentationRoom:
			case LevelLoaderData.Levels.Desert_Congratulations:
				return 0;
			default:
				return MISSION_GOLD_BARS;
		}
	}

	/// <summary>
	/// Puts the level's gold bars into the player's gold.
	/// </summary>
	public static void GiveGoldBarReward(LevelLoaderData.Levels inLevel)
	{
		int gold = GetGoldBarReward(inLevel);
		if (gold > 0) GoldWrapper.DepositGold(gold);
	}

	#endregion
}
