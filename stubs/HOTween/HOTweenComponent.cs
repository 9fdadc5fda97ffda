// Stand-in for HOTween's HOTweenComponent: a component holding the tweens set up on its object.
using System.Collections.Generic;
using UnityEngine;

namespace Holoville.HOTween
{
	/// <summary>
	/// Holds the tweens that were set up for its object, for nodes to play, pause and rewind by id.
	/// </summary>
	public class HOTweenComponent : MonoBehaviour
	{
		/// <summary>The tweens made for this component.</summary>
		public List<Tweener> generatedTweeners = new List<Tweener>();
	}
}
