/*
 * Provides a static switch for groups of HUD elements. The enabled instance sets m_THIS, and each
 * AnchorHolder ties an AnchorType to anchors whose objects are activated and to sprites and
 * behaviours that are enabled. SetVisibleGUIPart toggles all three lists of the matching holder.
 * GetVisibleGUIPart reports the state of its first element, checking anchors, then sprites, then
 * scripts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIManager : MonoBehaviour
{
	
	[Serializable]
	public class AnchorHolder
	{
		public UIAnchor[] m_UIAnchor;
		public UISprite[] m_UISprite;
		public MonoBehaviour[] m_Script;
		public AnchorType m_Type;
	}
	
	public enum AnchorType
	{
		TopLeft,
		TopRight,
		Cross,
		Message,
		Speech,
		Objective,
		Blood,
        HPBars
	}

	public List<AnchorHolder> m_Anchors = new List<AnchorHolder>();
	
	private static GUIManager m_THIS;
	
	public static void SetVisibleGUIPart(AnchorType inType, bool inVisible)
	{
		if (null == m_THIS)
		{
			return;
		}
		
		// Find returns the first holder of the type, so later holders with the same type are
		// ignored.
		AnchorHolder ah = m_THIS.m_Anchors.Find(delegate(AnchorHolder _ah)
		{
			return (_ah.m_Type == inType);
		});
		if (null == ah)
		{
			return;
		}
		
		foreach (UIAnchor a in ah.m_UIAnchor)
		{
			a.gameObject.SetActive(inVisible);
		}
		foreach (UISprite s in ah.m_UISprite)
		{
			s.enabled = inVisible;
		}
		foreach (MonoBehaviour m in ah.m_Script)
		{
			m.enabled = inVisible;
		}
	}
	
	public static bool GetVisibleGUIPart(AnchorType inType)
	{
		// Unlike SetVisibleGUIPart, this reads m_THIS without a null check, so an enabled instance
		// must exist.
		AnchorHolder ah = m_THIS.m_Anchors.Find(delegate(AnchorHolder _ah)
		{
			return (_ah.m_Type == inType);
		});
		if (null == ah)
		{
			return false;
		}
		
		if (ah.m_UIAnchor.Length > 0)
		{
			return ah.m_UIAnchor[0].gameObject.activeInHierarchy;
		}
		else if (ah.m_UISprite.Length > 0)
		{
			return ah.m_UISprite[0].enabled;
		}
		else if (ah.m_Script.Length > 0)
		{
			return ah.m_Script[0].enabled;
		}
		else
		{
			return false;
		}
	}
	
	void OnEnable()
	{
		m_THIS = this;
	}

	void OnDisable()
	{
		m_THIS = null;
	}
}
