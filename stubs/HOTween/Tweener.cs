// Stand-in for HOTween's Tweener: one tween moving properties of a target over time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins.Core;
using UnityEngine;

namespace Holoville.HOTween
{
	/// <summary>
	/// Moves the named properties or fields of its target from their values at its start to their
	/// end values, along the ease curve, for each loop. Made by HOTween.To and advanced by it every
	/// frame; it plays at once.
	/// </summary>
	public class Tweener
	{
		#region Fields
		private object m_Target;
		private float m_Duration;
		private List<TweenedMember> m_Members = new List<TweenedMember>();
		private EaseType m_Ease;
		private int m_Loops;
		private LoopType m_LoopType;
		private TweenDelegate.TweenCallback m_OnComplete;

		private float m_Elapsed;
		private int m_CompletedLoops;
		private bool m_Started;
		private bool m_IsPaused;
		private bool m_IsComplete;
		private bool m_Killed;
		private bool m_AutoKillOnComplete = true;
		#endregion

		#region Properties
		/// <summary>The id by which tweens are found.</summary>
		public string id { get; set; }

		/// <summary>The seconds the tween waits before it starts moving: none is given a delay, so 0.</summary>
		public float delay
		{
			get { return 0f; }
		}

		public bool isPaused
		{
			get { return m_IsPaused; }
		}

		/// <summary>Whether the tween has played all of its loops.</summary>
		public bool isComplete
		{
			get { return m_IsComplete; }
		}

		/// <summary>Whether the tween is killed once complete (true unless set off).</summary>
		public bool autoKillOnComplete
		{
			get { return m_AutoKillOnComplete; }
			set { m_AutoKillOnComplete = value; }
		}
		#endregion

		internal Tweener(object inTarget, float inDuration, TweenParms inParms)
		{
			m_Target = inTarget;
			m_Duration = inDuration;
			m_Ease = inParms.m_Ease;
			m_Loops = inParms.m_Loops;
			m_LoopType = inParms.m_LoopType;
			m_OnComplete = inParms.m_OnComplete;
			foreach (KeyValuePair<string, object> prop in inParms.m_Props)
			{
				m_Members.Add(new TweenedMember(inTarget.GetType(), prop.Key, prop.Value));
			}
		}

		#region Methods
		/// <summary>Stops the tween where it is, for good.</summary>
		public void Kill()
		{
			m_Killed = true;
			HOTween.Remove(this);
		}

		/// <summary>Plays a paused tween on from where it is.</summary>
		public void Play()
		{
			m_IsPaused = false;
		}

		public void Pause()
		{
			m_IsPaused = true;
		}

		/// <summary>Rewinds the tween and plays it again.</summary>
		public void Restart()
		{
			Rewind();
			Play();
		}

		/// <summary>
		/// Puts the properties back to their start values and the tween (its loops included) back to
		/// its start, paused.
		/// </summary>
		public void Rewind()
		{
			m_Elapsed = 0f;
			m_CompletedLoops = 0;
			m_IsComplete = false;
			m_IsPaused = true;
			if (m_Started)
			{
				Apply(0, 0f);
			}
		}

		/// <summary>A coroutine that ends once the tween is complete.</summary>
		public IEnumerator WaitForCompletion()
		{
			while (!m_IsComplete)
			{
				yield return null;
			}
		}

		/// <summary>
		/// Advances the tween by inDeltaTime seconds through its loops; calls OnComplete after the last
		/// one.
		/// </summary>
		internal void Update(float inDeltaTime)
		{
			if (m_Killed || m_IsPaused || m_IsComplete)
			{
				return;
			}
			// A tween whose target was destroyed has nothing left to move.
			UnityEngine.Object unityTarget = m_Target as UnityEngine.Object;
			if (!ReferenceEquals(unityTarget, null) && unityTarget == null)
			{
				Kill();
				return;
			}

			if (!m_Started)
			{
				foreach (TweenedMember member in m_Members)
				{
					member.Startup(m_Target);
				}
				m_Started = true;
			}

			m_Elapsed += inDeltaTime;
			int loopsDone = m_Duration > 0f ? (int)(m_Elapsed / m_Duration) : m_CompletedLoops + 1;
			bool finite = m_Loops >= 0;
			if (finite && loopsDone >= m_Loops)
			{
				loopsDone = m_Loops;
			}

			if (finite && loopsDone == m_Loops)
			{
				Apply(m_Loops - 1, 1f);
			}
			else
			{
				Apply(loopsDone, m_Duration > 0f ? (m_Elapsed - loopsDone * m_Duration) / m_Duration : 0f);
			}

			m_CompletedLoops = loopsDone;

			if (finite && m_CompletedLoops == m_Loops)
			{
				// As HOTween does, a completed tween is paused.
				m_IsComplete = true;
				m_IsPaused = true;
				if (m_OnComplete != null)
				{
					m_OnComplete();
				}
				if (m_AutoKillOnComplete)
				{
					Kill();
				}
			}
		}

		/// <summary>
		/// Sets the properties to their values at inPosition (0 to 1) of loop inLoop; odd Yoyo loops
		/// play backwards.
		/// </summary>
		private void Apply(int inLoop, float inPosition)
		{
			float position = inPosition;
			if (m_LoopType == LoopType.Yoyo && inLoop % 2 == 1)
			{
				position = 1f - position;
			}
			float eased = Ease(m_Ease, position);
			foreach (TweenedMember member in m_Members)
			{
				member.Set(m_Target, eased);
			}
		}

		/// <summary>The eased value of the time inT (0 to 1).</summary>
		private static float Ease(EaseType inEase, float inT)
		{
			switch (inEase)
			{
				case EaseType.EaseOutQuad:
					return inT * (2f - inT);
				case EaseType.EaseInOutCirc:
					if (inT < 0.5f)
					{
						return (1f - (float)Math.Sqrt(1f - 4f * inT * inT)) / 2f;
					}
					float back = 2f - 2f * inT;
					return ((float)Math.Sqrt(1f - back * back) + 1f) / 2f;
				default:
					return inT;
			}
		}
		#endregion

		/// <summary>
		/// One tweened property or field of the target: a plugin, or a plain end value of type float,
		/// Vector3 or Color.
		/// </summary>
		private class TweenedMember
		{
			private PropertyInfo m_Property;
			private FieldInfo m_Field;
			private object m_EndValue;
			private ABSTweenPlugin m_Plugin;
			private object m_From;
			private object m_To;

			public TweenedMember(Type inTargetType, string inName, object inEndValue)
			{
				const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
				m_Property = inTargetType.GetProperty(inName, flags);
				if (m_Property == null)
				{
					m_Field = inTargetType.GetField(inName, flags);
				}
				m_EndValue = inEndValue;
				m_Plugin = inEndValue as ABSTweenPlugin;
			}

			private Type ValueType
			{
				get { return m_Property != null ? m_Property.PropertyType : m_Field.FieldType; }
			}

			/// <summary>Takes the member's value at the tween's start.</summary>
			public void Startup(object inTarget)
			{
				object current = m_Property != null ? m_Property.GetValue(inTarget) : m_Field.GetValue(inTarget);
				if (m_Plugin != null)
				{
					m_Plugin.Startup(current);
					return;
				}
				m_From = current;
				m_To = ValueType == typeof(float) ? Convert.ToSingle(m_EndValue) : m_EndValue;
			}

			/// <summary>Sets the member to its value at the eased time inT.</summary>
			public void Set(object inTarget, float inT)
			{
				object value = m_Plugin != null ? m_Plugin.Evaluate(inT) : Lerp(m_From, m_To, inT);
				if (m_Property != null)
				{
					m_Property.SetValue(inTarget, value);
				}
				else
				{
					m_Field.SetValue(inTarget, value);
				}
			}

			private static object Lerp(object inFrom, object inTo, float inT)
			{
				if (inFrom is Vector3)
				{
					Vector3 from = (Vector3)inFrom;
					return from + ((Vector3)inTo - from) * inT;
				}
				if (inFrom is Color)
				{
					Color from = (Color)inFrom;
					Color to = (Color)inTo;
					return new Color(from.r + (to.r - from.r) * inT, from.g + (to.g - from.g) * inT,
						from.b + (to.b - from.b) * inT, from.a + (to.a - from.a) * inT);
				}
				float start = (float)inFrom;
				return start + ((float)inTo - start) * inT;
			}
		}
	}
}
