/*
 * Mirrors a Destruction found in this object's children onto the shared boss bar. On enable it
 * pushes the HP fraction, name and visibility, on disable it hides the bar, and it forwards each
 * HP change.
 */
using UnityEngine;

public class BossHpUpdater : MonoBehaviour
{
	protected Destruction m_Destruction;
	public string m_BossName = "Wagner";

	void Awake()
	{
		m_Destruction = GetComponentInChildren<Destruction>();
		// Subscribed in Awake, which runs before OnEnable, so m_Destruction is set before it is
		// read there.
		m_Destruction.OnHPSPChangedEvent += OnHPChanged;
	}

	void OnDestroy()
	{
		if (m_Destruction != null)
		{
			m_Destruction.OnHPSPChangedEvent -= OnHPChanged;
		}
	}

	void OnEnable()
	{
		// The fill is ActualHP divided by MaxHP; for example, 250 of 1000 HP gives 0.25.
		BossHpUpdaterGUI.UpdateHP(m_Destruction.ActualHP / m_Destruction.MaxHP);
		BossHpUpdaterGUI.SetName(m_BossName);
		BossHpUpdaterGUI.ShowBar(true);
	}

	void OnDisable()
	{
		BossHpUpdaterGUI.ShowBar(false);
	}

	void OnHPChanged(Destruction inSender, float inActualSP, float inActualHP)
	{
		BossHpUpdaterGUI.UpdateHP(inActualHP / m_Destruction.MaxHP);
	}
}
