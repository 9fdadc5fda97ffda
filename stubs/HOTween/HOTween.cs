// Stand-in for HOTween's HOTween: creates tweens and advances them every frame.
using System.Collections.Generic;
using UnityEngine;

namespace Holoville.HOTween
{
	/// <summary>
	/// Creates tweens, and as a component on its own game object (made on the first tween) advances
	/// them every frame by the scaled frame time.
	/// </summary>
	public class HOTween : MonoBehaviour
	{
		/// <summary>Whether the editor draws the paths of path tweens.</summary>
		public static bool showPathGizmos;

		private static HOTween s_Instance;

		private List<Tweener> m_Tweens = new List<Tweener>();

		/// <summary>
		/// Tweens the properties named in inParms of inTarget to their end values over inDuration
		/// seconds (each loop), starting at once.
		/// </summary>
		public static Tweener To(object inTarget, float inDuration, TweenParms inParms)
		{
			Tweener tweener = new Tweener(inTarget, inDuration, inParms);
			GetInstance().m_Tweens.Add(tweener);
			return tweener;
		}

		/// <summary>Stops advancing a killed tween.</summary>
		internal static void Remove(Tweener inTweener)
		{
			if (s_Instance != null)
			{
				s_Instance.m_Tweens.Remove(inTweener);
			}
		}

		/// <summary>
		/// The component that advances the tweens, on a game object of its own that is made when
		/// there is none (or the old one is gone with its tweens).
		/// </summary>
		private static HOTween GetInstance()
		{
			if (s_Instance == null)
			{
				GameObject owner = new GameObject("HOTween");
				DontDestroyOnLoad(owner);
				s_Instance = owner.AddComponent<HOTween>();
			}
			return s_Instance;
		}

		private void Update()
		{
			float deltaTime = Time.deltaTime;
			foreach (Tweener tweener in m_Tweens.ToArray())
			{
				tweener.Update(deltaTime);
			}
		}
	}
}
