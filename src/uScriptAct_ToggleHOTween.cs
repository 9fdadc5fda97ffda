/*
 * Node that plays, pauses or toggles HOTween tweens held by HOTweenComponent targets, picking
 * tweens by their id. Each input walks every target, logs an error for any that is not a
 * HOTweenComponent, and acts on each generated tweener whose id equals TweenID. Starting a tween
 * also starts coroutines on the shared utility behaviour: one fires Turned On after the tween's
 * delay, one fires Finished when it completes. Pausing fires Turned Off after the delay. m_Parent,
 * set through SetParent, names the owner in error logs.
 */
using System;
using System.Collections;
using UnityEngine;
using Holoville.HOTween;

[NodePath("!Project-Z/Actions/Toggle")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[FriendlyNameAttribute("Toggle HOTween", "Toggles HOTween.")]
[NodeToolTip("Toggles the active state of a HOTweenComponent.")]
[NodeAuthor("VELNEZA", "")]
public class uScriptAct_ToggleHOTween : uScriptLogic
{
    private GameObject m_Parent;

    public bool Out
    {
        get { return true; }
    }

    [FriendlyNameAttribute("Turned On")]
    public event EventHandler OnOut;

    [FriendlyNameAttribute("Turned Off")]
    public event EventHandler OffOut;

    [FriendlyNameAttribute("Toggled")]
    public event EventHandler ToggleOut;


    [FriendlyNameAttribute("Finished")]
    public event EventHandler Finished;

    /// <summary>
    /// Runs HOTween's completion wait as a nested coroutine, so Finished fires only after the tween
    /// completes, once for each matching tween started.
    /// </summary>
    private IEnumerator WaitForFinished( Tweener inTweener )
    {
        yield return UScriptUtilityBehavior.Get().StartCoroutine( inTweener.WaitForCompletion() );

        if ( Finished != null ) {
            Finished( this, new EventArgs() );
        }
    }

    [FriendlyNameAttribute("Turn On")]
    public void TurnOn(
        Component[] Target,
        string TweenID,
        bool Reset
    )
    {
        foreach ( Component c in Target ) {
            HOTweenComponent h = c as HOTweenComponent;

            if ( null == h ) {
                // m_Parent must be set through SetParent before an invalid target turns up, since
                // its name is read here.
                Debug.LogError( m_Parent.name + " has some invalid HOTweens!" );
                continue;
            }

            foreach ( Tweener t in h.generatedTweeners ) {
                if ( null == t ) {
                    continue;
                }

                // Ids must match exactly; any other tween is left untouched.
                if ( t.id != TweenID ) {
                    continue;
                }

                // Keeps the tween alive after it completes, so a later Turn On can rewind and
                // replay it.
                t.autoKillOnComplete = false;

                MonoBehaviour mono = UScriptUtilityBehavior.Get();

                // Reset restarts from the beginning without firing Turned On. Otherwise a
                // completed tween is rewound first, so Play has somewhere to go.
                if ( Reset ) {
                    t.Restart();
                } else {
                    if ( t.isComplete ) {
                        t.Rewind();
                    }

                    t.Play();

                    // Turned On is timed to the tween's delay: with a delay of 0.5 it fires half a
                    // second after this call.
                    mono.StartCoroutine( FireOnEvent( t.delay  ) );
                }

                mono.StartCoroutine( WaitForFinished( t ) );
            }
        }
    }

    private IEnumerator FireOnEvent( float inAfter )
    {
        yield return new WaitForSeconds( inAfter );

        if ( OnOut != null ) {
            OnOut( this, new EventArgs() );
        }
    }

    [FriendlyNameAttribute("Turn Off")]
    public void TurnOff(
        Component[] Target,
        string TweenID,
        bool Reset
    )
    {
        foreach ( Component c in Target ) {
            HOTweenComponent h = c as HOTweenComponent;

            if ( null == h ) {
                Debug.LogError( m_Parent.name + " has some invalid HOTweens!" );
                continue;
            }

            foreach ( Tweener t in h.generatedTweeners ) {
                if ( null == t ) {
                    continue;
                }

                if ( t.id != TweenID ) {
                    continue;
                }

                // Only a running tween is paused, but Turned Off is scheduled after the delay
                // either way.
                if ( !t.isPaused ) {
                    t.Pause();
                }

                UScriptUtilityBehavior.Get().StartCoroutine( FireOffEvent( t.delay ) );
            }
        }
    }

    private IEnumerator FireOffEvent( float inAfter )
    {
        yield return new WaitForSeconds( inAfter );

        if ( OffOut != null ) {
            OffOut( this, new EventArgs() );
        }
    }

    [FriendlyNameAttribute("Toggle")]
    public void Toggle(
        [FriendlyNameAttribute("Target", "The Target HOTweenComponent(s) to toggle state on.")] Component[] Target,
        [FriendlyNameAttribute("Tween ID", "Can be empty.")] string TweenID,
        [SocketStateAttribute(false, false)][FriendlyNameAttribute("Reset", "Reset Tween from the begging while Toggle[ON] is called.")] bool Reset
    )
    {
        foreach ( Component c in Target ) {
            HOTweenComponent h = c as HOTweenComponent;

            if ( null == h ) {
                Debug.LogError( m_Parent.name + " has some invalid HOTweens!" );
                continue;
            }

            foreach ( Tweener t in h.generatedTweeners ) {
                if ( null == t ) {
                    continue;
                }

                if ( t.id != TweenID ) {
                    continue;
                }

                MonoBehaviour mono = UScriptUtilityBehavior.Get();

                // Paused tweens are started as in Turn On, except that autoKillOnComplete is not
                // set here; running ones are paused as in Turn Off.
                if ( t.isPaused ) {
                    if ( Reset ) {
                        t.Restart();
                    } else {
                        if ( t.isComplete ) {
                            t.Rewind();
                        }

                        t.Play();

                        mono.StartCoroutine( FireOnEvent( t.delay ) );
                    }

                    mono.StartCoroutine( WaitForFinished( t ) );
                } else {
                    t.Pause();
                    mono.StartCoroutine( FireOffEvent( t.delay ) );
                }
            }
        }

        // Toggled fires once per call, right after all targets are handled, even when no tween
        // matched.
        if ( ToggleOut != null ) {
            ToggleOut( this, new EventArgs() );
        }
    }

    public override void SetParent(GameObject parent)
    {
        m_Parent = parent;
    }
}
