/*
 * Acts as a static front for one HP bar, name label and border sprites. The instance that wakes
 * last stores itself in m_THIS and starts hidden, and the static calls act on it.
 */
using UnityEngine;

public class BossHpUpdaterGUI : MonoBehaviour
{
	private static BossHpUpdaterGUI m_THIS;

	public UIFilledSprite m_HPBar;
	public UISprite[] m_HPBorders;
	public UILabel m_NameLabel;

	void Awake()
	{
		// ShowBar returns when m_THIS is null, but SetName and UpdateHP dereference it directly,
		// so an awake instance must exist before they are called.
		m_THIS = this;
		ShowBar(false);
	}

	void OnDestroy()
	{
		m_THIS = null;
	}

	public static void ShowBar(bool inEnabled)
	{
		if (m_THIS == null)
		{
			return;
		}
		m_THIS.m_HPBar.enabled = inEnabled;
		m_THIS.m_NameLabel.enabled = inEnabled;
		foreach (UISprite border in m_THIS.m_HPBorders)
		{
			border.enabled = inEnabled;
		}
	}

	public static void SetName(string inName)
	{
		m_THIS.m_NameLabel.text = inName;
	}

	public static void UpdateHP(float inHP)
	{
		m_THIS.m_HPBar.fillAmount = inHP;
	}
}
