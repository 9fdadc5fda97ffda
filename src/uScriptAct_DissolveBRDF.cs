/*
 * Swaps selected materials in a parent hierarchy for dissolve copies and drives their dissolve
 * value from 1 down to 0 over a set time. SetParent must run first: it records each material to
 * replace, with its renderer and slot. Dissolve then sets shader, texture and color on the copies
 * and puts them into the renderers. It also disposes the arrows under the target and starts a
 * coroutine that updates the value every frame.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodePath("!Project-Z/Actions/Dissolve")]
[FriendlyName("Dissolve BRDF", "Dissolve BRDF.")]
public class uScriptAct_DissolveBRDF : uScriptLogic
{
    public const string SHADER_NAME = "!PROJECT-Z/BRDF/BRDF Dissolve[PLit LProbe] (Zenvotix style Light Probes)";
    /// <summary>
    /// Shader properties set on each copy: the texture once per Dissolve call, the float every
    /// frame.
    /// </summary>
    public const string DISSOLVE_TEXTURE_NAME = "_DissolveTex";
    public const string DISSOLVE_PARAMETER_NAME = "_Dissolve";

    private GameObject m_Parent;
    private float m_StartTime;
    private float m_Duration;

    /// <summary>
    /// Holds the same copies, in the same order, as m_MaterialInfo.
    /// </summary>
    List<Material> m_DissolveMaterials = new List<Material>();

    List<RendererMaterialInfo> m_MaterialInfo = new List<RendererMaterialInfo>();

    public uScriptAct_DissolveBRDF()
    {
    }

	public bool Out {
		get { return true;}
	}

    [FriendlyName("Dissolve")]
	public void Dissolve(GameObject Target, Shader shader, Texture Texture, Color color, float Duration, out Material DissolveMaterial)
    {
        foreach (RendererMaterialInfo info in m_MaterialInfo )
        {
            info.m_DissolveMaterial.shader = shader;
            info.m_DissolveMaterial.SetTexture(DISSOLVE_TEXTURE_NAME, Texture);
            info.m_DissolveMaterial.color = color;

            // sharedMaterials returns a copy of the array, so the slot is changed in that copy and
            // the whole array is assigned back.
            Material[] mats = info.m_Renderer.sharedMaterials;
            mats[info.m_MaterialIndex] = info.m_DissolveMaterial;
            info.m_Renderer.sharedMaterials = mats;
        }

        // The first recorded material is reported, none when SetParent found none.
        DissolveMaterial = m_MaterialInfo.Count > 0 ? m_MaterialInfo[0].m_DissolveMaterial : null;

        // The fade runs as a coroutine on the UScriptUtilityBehavior instance, so Dissolve returns
        // at once while the value changes over later frames.
        UScriptUtilityBehavior.Get().StartCoroutine(HandleDissolve(Target, Duration, color));
        DissolveArrows(Target);
	}

    private void DissolveArrows(GameObject Target)
    {
        BowArrow[] allArrows = Target.GetComponentsInChildren<BowArrow>();
        foreach(BowArrow arrow in allArrows)
        {
            arrow.DisposeImmediately();
        }
    }

    IEnumerator HandleDissolve(GameObject inTarget, float inDuration, Color inColor)
    {
        m_StartTime = Time.time;
        m_Duration = inDuration;

        //add a light
        GameObject goLight = new GameObject("DissolveLight");
        goLight.transform.parent = m_Parent.transform;
        goLight.transform.localRotation = Quaternion.identity;
        goLight.transform.position = inTarget.transform.position + 0.5f * Vector3.up;

        float end_time = m_StartTime + m_Duration;
        while (Time.time < end_time)
        {
            // Falls linearly from 1 to 0: with a duration of 2 and 0.5 seconds elapsed, 1 - 0.5 /
            // 2 = 0.75.
            float norm_time = 1.0f - ((Time.time - m_StartTime) / m_Duration);
            SetDissolveAmount(norm_time);
            yield return null;
        }

        // The last loop frame stops short of the end time, so 0 is set exactly here; for a
        // duration of 0 or less the loop never runs and this is the only update.
        SetDissolveAmount(0.0f);
    }

    void SetDissolveAmount(float inAmount)
    {
        for (int idx = 0; idx < m_DissolveMaterials.Count; ++idx)
        {
            m_DissolveMaterials[idx].SetFloat(DISSOLVE_PARAMETER_NAME, inAmount);
        }
    }

	public override void SetParent(GameObject parent)
	{
        m_Parent = parent;
        bool found = false;
        Renderer[] renderers = m_Parent.GetComponentsInChildren<Renderer>(true);
        foreach (Renderer renderer in renderers)
        {
            int matIndex = 0;
            // Only renderers whose name starts with z or Z take part; the true argument above also
            // brings in inactive children.
            if (!renderer.name.ToLower().StartsWith("z"))
                continue;
            
            foreach (Material mat in renderer.sharedMaterials)
            {
                if(mat==null)
                {
                    // Empty slots still advance the counter, so recorded indices match
                    // sharedMaterials positions: for [null, brdf material, other] the copy gets
                    // index 1.
                    matIndex++;
                    Debug.LogError("Missing Material! (" + parent + ")");
                    continue;
                }
                // Shader names containing brdf in any letter case qualify; the new copy starts
                // with that material's properties.
                if (mat.shader.name.ToLower().Contains("brdf"))
                {
                    //make a dissolve material
                    Material dissolveMaterial = new Material(mat);

                    m_DissolveMaterials.Add( dissolveMaterial);

                    m_MaterialInfo.Add(new RendererMaterialInfo
                    {
                        m_DissolveMaterial = dissolveMaterial,
                        m_MaterialIndex = matIndex,
                        m_Renderer = renderer
                    });
                    found = true;
                }
                matIndex++;
            }
        }

        if(!found)
            Debug.LogError("Fatal Error - Material for Dissolving not Found");
	}

    private class RendererMaterialInfo
    {
        public Renderer m_Renderer;
        public Material m_DissolveMaterial;
        public int m_MaterialIndex = -1;
    }
}
