/*
 * Runs a sequence of slow-motion swipe prompts during a boss animation and counts the ones the
 * player completes. A caller starts the static Start coroutine with StartCoroutine, and it handles
 * each attack move in order. For each move it waits for the scheduled moment, slows time, turns
 * the swipe sprite toward the attack side, and polls until the deadline passes, the player's HP
 * reaches zero or the swipe is done. All static members go through the instance set in OnEnable.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween;

public class BossMiniGame : MonoBehaviour
{
    public UISwipedSprite m_SwipeSprite;

    [System.Serializable]
    public class AttackMove
    {
        public AttackPosition m_Position;
        public float m_MoveDuration;
        public float m_StopTimeAfter;
        public float m_StopTimeTransition = 0.4f;
    }

    public enum AttackPosition
    {
        Left, 
        Right, 
        Center
    }

    /// <summary>
    /// Set in OnEnable and cleared in OnDisable; the static methods dereference it without a null
    /// check, so an enabled instance must exist.
    /// </summary>
    private static BossMiniGame M_THIS;

    public delegate void CallBackDelegate(AttackMove inAttackMove, float inTime);
    public delegate void CleanUpDelegate(float inTime);

    /// <summary>
    /// Carries over between runs of Start, which never clears it; callers reset it with
    /// ResetSuccessCount.
    /// </summary>
    private int m_SuccessCount = 0;

    public static IEnumerator Start(AttackMove[] inAttacks, AnimationState inState, float inSlowtimeDuration, int inSuccessCount, 
									CallBackDelegate inPartialSuccess, CleanUpDelegate inGameCleanUp)
    {
        float old_world_time = TimeManager.WorldTimeScale;
        float old_player_time = TimeManager.PlayerTimeScale;
        float start_time = Time.time;

        foreach (AttackMove at in inAttacks)
        {
            // Scheduled offset minus time already spent since Start began; e.g. m_StopTimeAfter 3
            // with 1.2 s elapsed waits 1.8 s, and a move already overdue waits 0.
            float delay  = at.m_StopTimeAfter - (Time.time  - start_time);
            delay = Mathf.Max(0, delay);
            yield return new WaitForSeconds(delay);
			
			// World speed drops to 0.008 and player speed to 0.5 over the move's transition; the
			// following wait of 1.5 times that transition lets the slowdown settle before the
			// prompt appears.
			TimeManager.SetTimeSpeed(0.008f, 0.5f, at.m_StopTimeTransition);
			yield return M_THIS.StartCoroutine(TimeManager.WaitForSecondsWorldCompensated(1.5f * at.m_StopTimeTransition));

            M_THIS.StartGame(at, inSlowtimeDuration);

            // Polling stops on timeout, on player death, or as soon as the swipe is complete and
            // released.
            TimedObject wait_time = new TimedObjectWorld(inSlowtimeDuration);
            while (Time.time < wait_time && PlayerStatus.Player.GetHP() > 0.0f && !M_THIS.DetermineSuccess()) yield return null;

            M_THIS.StopAndClearGame();
            yield return new WaitForSeconds(M_THIS.m_SwipeSprite.m_AnimationDuration * TimeManager.WorldTimeScale);

            // Checked again after the sprite's animation wait, together with HP, so a player who
            // dies during that wait fails the move.
            bool success = M_THIS.DetermineSuccess() && PlayerStatus.Player.GetHP() > 0.0f;

            if (success)
            {
                M_THIS.m_SuccessCount += 1;

                if (M_THIS.m_SuccessCount >= inSuccessCount)
                {
                    // Reaching the target ends the whole sequence here, skipping the remaining
                    // moves and the time restores below.
                    inGameCleanUp(1.0f);
                    yield break;
                }

                inPartialSuccess(at, 1.0f);

                yield return new WaitForSeconds(0.7f * TimeManager.WorldTimeScale);
            }

            // Runs after success and failure alike, returning to the speeds saved before the first
            // move.
            TimeManager.SetTimeSpeed(old_world_time, old_player_time, 0.3f);
            yield return new WaitForSeconds(0.5f);
        }

        // Waits until 0.3 s before the animation ends; e.g. length 10 at time 7.5 waits 2.2 s, and
        // nothing is waited if that point has passed.
        float finish_time = inState.length - inState.time - 0.3f;
        if (finish_time > 0.0f) yield return new WaitForSeconds(finish_time);
        TimeManager.SetTimeSpeed(old_world_time, old_player_time, 0.0f);
        inGameCleanUp(0.3f);
    }

    public static void ResetSuccessCount()
    {
        M_THIS.m_SuccessCount = 0;
    }

    public static int GetSuccessCount()
    {
        return M_THIS.m_SuccessCount;
    }

    void OnEnable()
    {
        M_THIS = this;
    }

    void OnDisable()
    {
        M_THIS = null;
    }

    private void StartGame(AttackMove inAttack, float inAvailableTime)
    {
        float angle = 0.0f;
        switch (inAttack.m_Position)
        {
            case AttackPosition.Left: angle = 90; break;
            case AttackPosition.Right: angle = -90; break;
            case AttackPosition.Center: angle = 0; break;
        }


        UIAnchor anchor = m_SwipeSprite.GetComponentInParent<UIAnchor>();
        // Places the prompt at a random height each move.
        anchor.relativeOffset.y = Random.Range(-0.2f, -0.4f);
        anchor.transform.localEulerAngles = new Vector3(0.0f, 0.0f, angle);

        m_SwipeSprite.SetAngleInfoDeg(angle);
        m_SwipeSprite.gameObject.SetActive(true);
        m_SwipeSprite.enabled = true;
    }

    private void StopAndClearGame()
    {
        // Only the component is turned off; the object stays active and StartGame re-enables it.
        m_SwipeSprite.enabled = false;
    }

    private bool DetermineSuccess()
    {
        // Success needs the slider exactly at 1 and no finger still on the sprite.
        return (m_SwipeSprite.sliderValue == 1.0f && !m_SwipeSprite.IsPressed);
    }

    private class ButtonTweenInfo
    {
        public Button m_Button;
        public Vector3 m_OriginalScale;
        public bool m_WillBeDisabled;
        public bool m_Pressed;
        public bool m_Released;
        public List<Tweener> m_Tweens;

        public ButtonTweenInfo(Button inButton, Vector3 inOrigScale, List<Tweener> inTweenList)
        {
             m_Button = inButton;
             m_OriginalScale = inOrigScale;
             m_Tweens = inTweenList;
        }
    }
}
