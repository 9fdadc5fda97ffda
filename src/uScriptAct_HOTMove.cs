using UnityEngine;
using System;
using Holoville.HOTween.Plugins.Core;
using Holoville.HOTween.Plugins;
using Holoville.HOTween.Core;
using Holoville.HOTween;

[NodePath("!Project-Z/Actions/HOTWeen")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Creates a Move HOTweenComponent.")]
[NodeAuthor("VELNEZA", "")]
[FriendlyName("Move", "Move HOTween.")]
public class uScriptAct_HOTMove : uScriptLogic
{
	public uScriptAct_HOTMove()
	{
   	}

    [FriendlyName("Canceled")]
    public event System.EventHandler CanceledOut;

    [FriendlyName("Finished")]
    public event System.EventHandler FinishedOut;

    public bool Out
    {
        get { return true; }
    }

    [FriendlyName("In")]
    public void StartHOT([FriendlyName("Target", "The Target to Move.")]GameObject inTarget, [FriendlyName("Path", "Path")]Vector3[] inPath, [DefaultValue(5)][SocketState(false, false)][FriendlyName("Duration", "Tween Duration")] float inDuration, [FriendlyName("Loops", "Loops (-1) for infinite")] int inLoops, [FriendlyName("EasyType", "EasyType")] EaseType inEasyType, [DefaultValue(true)][SocketState(false, false)][FriendlyName("Relative", "Relative to Target")] bool inRelative)
    {
        // Killing the previous tween stops two tweens from fighting over the same transform.
        if (m_Tweener != null)
            m_Tweener.Kill();

        // The path to follow (the array can contain at least 1 value)
        TweenParms ht_params;
        // One point gives a straight move, and two or more give a path tween. An empty path throws
        // on the index.
        if (inPath.Length == 1)
        {
              PlugVector3 ht_plug = new PlugVector3(inPath[0], inRelative);
              ht_params = new TweenParms().Prop("position", ht_plug);
         }
        else
        {
              PlugVector3Path ht_plug = new PlugVector3Path(inPath, inRelative);
              ht_params = new TweenParms().Prop("position", ht_plug);
        }

		// A loop count of 0 would play nothing, so it is treated as a single run. A value of -1
		// means infinite.
		ht_params = ht_params.Loops(inLoops == 0 ? 1 : inLoops).Ease(inEasyType).OnComplete(OnComplete);

        m_Tweener = HOTween.To(inTarget.transform, inDuration, ht_params);
        // This is a global HOTween setting, so it turns on path gizmos for every tween.
        HOTween.showPathGizmos = true;
    }

    [FriendlyName("Cancel")]
    public void StopHOT(GameObject inTarget, Vector3[] inPath, float inDuration, int inLoops, EaseType inEasyType, bool inRelative)
    {
        // Kill the existing tweener if it exists such as when a user repeatedly clicks the mouse over an object.
        if (m_Tweener != null)
            m_Tweener.Kill();
        m_Tweener = null;

        if (CanceledOut != null)
        {
            CanceledOut(this, new System.EventArgs());
        }
    }

    private void OnComplete()
    {
        // Runs once, when the last loop has ended (never for endless loops), so Cancel can stop a
        // looping move until then.
        m_Tweener = null;

        if (FinishedOut != null)
        {
            FinishedOut(this, new System.EventArgs());
        }
    }

    private Tweener m_Tweener;
}
