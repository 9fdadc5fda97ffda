using UnityEngine;

/// <summary>
/// Handles game app status like start, pause, application quit, etc..
/// </summary>
public class ApplicationStatus : MonoBehaviour
{	
	#region Variables

	private bool m_Started = false;

	#endregion

	#region Functions

	private void 
	Awake()
	{
		// Survives scene loads, so the quit save still runs whichever scene is active.
		DontDestroyOnLoad(gameObject);
	}


	private void
	Start()
	{
		if(m_Started)
		{
			return;
		}

		m_Started = true;
	}


	private void 
	OnApplicationPause(bool inIsPaused)
	{
		bool isPlaying = !inIsPaused;
		// Only records a change when the pause state actually flips.
		if(m_Started == isPlaying)
		{
			return;
		}

		m_Started = isPlaying;
	}


	private void 
	OnApplicationQuit()
	{
		// Saves progress when the app exits.
		SlotManager.ForceSave();
	}

	#endregion
}
