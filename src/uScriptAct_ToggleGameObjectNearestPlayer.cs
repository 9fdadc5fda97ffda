/*
 * Activates the target nearest the player and deactivates the rest, or deactivates all targets,
 * and raises Turned On or Turned Off afterwards. FindNearestObject picks the index that TurnOn
 * keeps active, using the position of PlayerStatus.Player.
 */
using UnityEngine;
using System;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
[NodeAuthor("VELNEZA", "")]
[FriendlyName("Toggle GameObject Nearest Player", "Toggles GameObject.")]
[NodePath("!Project-Z/Actions/GameObjects")]
public class uScriptAct_ToggleGameObjectNearestPlayer : uScriptLogic
{
	public uScriptAct_ToggleGameObjectNearestPlayer()       
	{
	}

    [FriendlyName("Turned On")] public event System.EventHandler OnOut;
    [FriendlyName("Turned Off")] public event System.EventHandler OffOut;

	public bool Out
    {
		get
        {
            return true;
        }
	}

	[FriendlyName("Turn On")]
    public void TurnOn(GameObject[] Target)
	{
        if (Target != null && Target.Length > 0)
        {
            int id = FindNearestObject(Target);

            for (int idx = 0; idx < Target.Length; ++idx)
            {
                // Only the chosen index stays active; when FindNearestObject returns -1 no index
                // matches, so every target is switched off.
                Target[idx].SetActive(idx == id);
            }
        }

        // Both events fire even when the array is null or empty.
        if (OnOut != null)
        {
			OnOut(this, new EventArgs());
		}
	}

	[FriendlyName("Deactivate All")]
    public void DeactivateAll(GameObject[] Target)
	{
        if (Target != null && Target.Length > 0)
        {
            for (int idx = 0; idx < Target.Length; ++idx)
            {
                Target[idx].SetActive(false);
            }
        }

        if (OffOut != null)
        {
			OffOut(this, new EventArgs());
		}
	}

    private int FindNearestObject(GameObject[] Target)
    {
        if (Target.Length <= 0)
            return -1;

        // A single target is chosen without consulting the player, so it is activated even when
        // there is no player.
        if (Target.Length == 1)
            return 0;

        Transform player = (PlayerStatus.Player != null) ? PlayerStatus.Player.transform : null;
        if (player == null)
            return -1;

        Vector3 player_position = player.position;

        int closest = -1;
        float closest_dist_sqr = float.MaxValue;

        for (int idx = 0; idx < Target.Length; ++idx)
        {
            GameObject obj = Target[idx];
            // Squared distances keep the same order as real ones without a square root; the strict
            // comparison keeps the earlier index on ties, so squared distances 9, 4, 4 select
            // index 1.
            float obj_dist_sqr = (player_position - obj.transform.position).sqrMagnitude;
            if (obj_dist_sqr < closest_dist_sqr)
            {
                closest = idx;
                closest_dist_sqr = obj_dist_sqr;
            }
        }

        return closest;
    }
}
