/*
 * Flashes every renderer of a parent hierarchy toward a color and back using HOTween yoyo loops.
 * SetParent records each renderer with its original shared material and a private clone. Flash
 * starts a coroutine that swaps in the clones and restarts their color tweens from white. For an
 * even loop count, the coroutine puts the originals back after the full duration.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Holoville.HOTween;

[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/Effects")]
[FriendlyName("Flash Shader", "Flash Shader.")]
public class uScriptAct_FlashShader : uScriptLogic
{
    private List<MaterialHolder> m_MaterialHolders = new List<MaterialHolder>();


    public uScriptAct_FlashShader()
    {
    }

	public bool Out {
		get { return true;}
	}

	[FriendlyName("Flash")]
	public void Flash(Color inColor, float inDuration, int inLoops)
    {
        UScriptUtilityBehavior.Get().StartCoroutine(FlashDelayed(inColor, inDuration, inLoops));
	}

    IEnumerator FlashDelayed(Color inColor, float inDuration, int inLoops)
    {
        TweenParms ht_params = new TweenParms();
        // One parameter set serves all holders: color tweens to inColor with yoyo loops, each leg
        // lasting inDuration / inLoops, so 1 second and 4 loops gives 0.25 seconds per leg.
        ht_params.Prop("color", inColor);
        ht_params.Ease(EaseType.EaseInOutCirc);
        ht_params.Loops(inLoops, LoopType.Yoyo);

        foreach (MaterialHolder mh in m_MaterialHolders)
        {
            // Kill the existing tweener if it exists such as when a user repeatedly clicks the mouse over an object.
            if (mh.m_Tweener != null)
                mh.m_Tweener.Kill();

            mh.m_Renderer.sharedMaterial = mh.m_MaterialInstance;
            mh.m_Renderer.sharedMaterial.color = Color.white;
            mh.m_Tweener = HOTween.To(mh.m_MaterialInstance, inDuration / inLoops, ht_params);
        }

        // Yoyo legs alternate white to color and color to white, so an odd count ends on the flash
        // color and the clones stay in place; an even count ends back at white and continues
        // below.
        if (inLoops % 2 == 1)
            yield break;

        yield return new WaitForSeconds(inDuration);

        foreach (MaterialHolder mh in m_MaterialHolders)
        {
            // Kill the existing tweener if it exists such as when a user repeatedly clicks the mouse over an object.
            if (mh.m_Tweener != null)
                mh.m_Tweener.Kill();

            mh.m_Renderer.sharedMaterial = mh.m_MaterialOriginal;
        }

    }

	public override void SetParent(GameObject parent)
	{
        Renderer[] all_renderers = parent.GetComponentsInChildren<Renderer>(true);
        foreach (Renderer renderer in all_renderers)
        {
            MaterialHolder mh = new MaterialHolder();
            mh.m_Renderer = renderer;
            mh.m_MaterialOriginal = renderer.sharedMaterial;
            mh.m_MaterialInstance = new Material(mh.m_MaterialOriginal);
            m_MaterialHolders.Add(mh);
        }
	}

    private class MaterialHolder
    {
        public Renderer m_Renderer;
        public Material m_MaterialOriginal;
        public Material m_MaterialInstance;
        public Tweener m_Tweener;
    }
}
