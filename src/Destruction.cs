using UnityEngine;

/// <summary>
/// Something that takes damage and can be destroyed: a shield (SP) that takes the damage first,
/// then the HP. Each hit raises OnHPSPChangedEvent and OnDamageReceivedEvent; the hit that takes
/// the HP to zero destroys it and raises OnDestructionEvent. A destroyed object takes no more damage.
/// </summary>
public class Destruction : MonoBehaviour
{
	#region Enums and classes

	/// <summary>
	/// What kind of damage a hit does.
	/// </summary>
	public enum DamageType
	{
		Bullet,
		Fire
	}

	/// <summary>
	/// Where a hit came from: who made it (null when unknown).
	/// </summary>
	public class HitInfo
	{
		public GameObject m_Attacker;
	}

	#endregion

	#region Delegates and events

	/// <summary>
	/// A hit was taken, with the SP and HP left after it. inResend is true when a hit already
	/// told is told again; ReceiveDamage tells new hits (false). The listener returns whether it handled it.
	/// </summary>
	public delegate bool OnDamageReceivedDelegate(Destruction inDestruction, float inDamage, DamageType inDamageType,
		float inActualSP, float inActualHP, HitInfo inSource, bool inResend);

	/// <summary>
	/// The object was destroyed by a hit. The listener returns whether it handled it.
	/// </summary>
	public delegate bool OnDestructionDelegate(Destruction inDestruction, float inDamage, DamageType inDamageType);

	public delegate void OnHPSPChangedDelegate(Destruction inSender, float inActualSP, float inActualHP);

	public event OnDamageReceivedDelegate OnDamageReceivedEvent;
	public event OnDestructionDelegate OnDestructionEvent;
	public event OnHPSPChangedDelegate OnHPSPChangedEvent;

	#endregion

	#region Variables

	public float m_MaxHP = 100.0f;
	public float m_MaxSP = 0.0f;

	private float m_ActualHP;
	private float m_ActualSP;
	private bool m_Destroyed = false;
	private bool m_Awoken = false;

	#endregion

	#region Accessors

	public float MaxHP { get { return m_MaxHP; } }
	/// <summary>The HP left: full until Awake sets it.</summary>
	public float ActualHP { get { return m_Awoken ? m_ActualHP : m_MaxHP; } }

	#endregion

	#region Unity

	private void Awake()
	{
		m_ActualHP = m_MaxHP;
		m_ActualSP = m_MaxSP;
		m_Awoken = true;
	}

	#endregion

	#region Functions

	/// <summary>
	/// Takes a hit: the shield takes the damage first, the HP the rest. Damage that the player deals
	/// is scaled by PlayerStatus.DamageDealtMultiplier. When the HP reaches zero the object is
	/// destroyed.
	/// </summary>
	public void ReceiveDamage(float inDamage, DamageType inDamageType, HitInfo inSource)
	{
		if (m_Destroyed || inDamage <= 0.0f) return;

		float damage = inDamage;
		if (inSource != null && inSource.m_Attacker != null && PlayerStatus.Player != null &&
		    inSource.m_Attacker == PlayerStatus.Player.gameObject)
		{
			damage *= PlayerStatus.DamageDealtMultiplier;
		}

		float to_shield = Mathf.Min(damage, m_ActualSP);
		m_ActualSP -= to_shield;
		m_ActualHP = Mathf.Max(0.0f, m_ActualHP - (damage - to_shield));

		if (OnHPSPChangedEvent != null) OnHPSPChangedEvent(this, m_ActualSP, m_ActualHP);
		if (OnDamageReceivedEvent != null) OnDamageReceivedEvent(this, damage, inDamageType, m_ActualSP, m_ActualHP, inSource, false);

		if (m_ActualHP <= 0.0f)
		{
			m_Destroyed = true;
			if (OnDestructionEvent != null) OnDestructionEvent(this, damage, inDamageType);
		}
	}

	#endregion
}
