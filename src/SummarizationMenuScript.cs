using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The end-of-mission summary screen. The in-game menu fills the statistics, then shows the panel
/// of the game mode that was played; its continue button goes on to the level that waits.
/// </summary>
public class SummarizationMenuScript : MonoBehaviour
{
	#region Types

	/// <summary>
	/// The game modes with a summary panel of their own.
	/// </summary>
	public enum GameMode
	{
		STORY,
		BIOHAZARD
	}

	/// <summary>
	/// The panel shown for one game mode.
	/// </summary>
	[Serializable]
	public class PanelHolder
	{
		public GameMode m_Mode;
		public GameObject m_Panel;
	}

	#endregion

	#region Variables

	/// <summary>
	/// One panel a game mode; ShowPanel turns on the mode's and turns off the others.
	/// </summary>
	public PanelHolder[] m_Panels = new PanelHolder[0];

	#endregion

	#region Accessors

	/// <summary>
	/// Time spent in the mission, as Common.ConvertTime formats it.
	/// </summary>
	public string MissionTime { get; set; }
	public int MissionScore { get; set; }
	public int Combos { get; set; }
	/// <summary>
	/// 1 for a survived bio-hazard, 0.5 after death.
	/// </summary>
	public float SurviveScoreMultiplier { get; set; }
	public int CreditsCollected { get; set; }
	public int CreditsTotal { get; set; }
	public int CreditsReward { get; set; }
	public int GoldReward { get; set; }
	public int KilledTotal { get; set; }
	public int HeadShots { get; set; }
	/// <summary>
	/// Shots hit per shot fired, from 0 to 1.
	/// </summary>
	public float Accuracy { get; set; }
	public int SecretOrbsDestroyed { get; set; }
	public int SecretOrbsTotal { get; set; }
	public int WavesCompleted { get; set; }
	public int WavesTotal { get; set; }
	public int TabletsCollected { get; set; }
	public int TabletsTotal { get; set; }
	/// <summary>
	/// The achievements newly fulfiled in the mission, then the global ones.
	/// </summary>
	public List<AchievementDefs.ID> Achievements { get; set; }

	#endregion

	#region Functions

	/// <summary>
	/// Shows the summary panel of inMode and hides the other modes' panels.
	/// </summary>
	public void
	ShowPanel(GameMode inMode)
	{
		foreach (PanelHolder holder in m_Panels)
			if (holder.m_Panel != null) holder.m_Panel.SetActive(holder.m_Mode == inMode);
	}

	/// <summary>
	/// Sent by NGUI when the screen's continue button is clicked: the level that waits behind the
	/// statistics loads (none waits after a survival).
	/// </summary>
	private void
	OnClick()
	{
		LevelLoader.LoadWaitingLevel();
	}

	#endregion
}
