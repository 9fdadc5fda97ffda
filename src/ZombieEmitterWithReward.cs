using UnityEngine;

/// <summary>
/// A zombie emitter that carries a reward for the level (a gold bar or a money bundle); the
/// statistics screen adds every such reward of the scene to the mission's rewards.
/// </summary>
public class ZombieEmitterWithReward : Script.EmitterBase
{
	#region Types

	/// <summary>
	/// The kinds of reward an emitter carries.
	/// </summary>
	public enum RewardType
	{
		GoldBar,
		MoneyBundle
	}

	#endregion

	#region Variables

	/// <summary>
	/// The kind of reward.
	/// </summary>
	public RewardType m_Reward = RewardType.GoldBar;

	/// <summary>
	/// How many gold bars or credits the reward is.
	/// </summary>
	public int m_Amount = 0;

	#endregion
}
