// Stand-in for the uScript runtime's uScriptLogic: the base of generated graphs and action nodes.
using UnityEngine;

/// <summary>
/// Base of every generated graph and every node: a plain object that the graph's *_Component
/// creates and drives. The component hands it the game object that it runs on.
/// </summary>
public class uScriptLogic
{
	/// <summary>
	/// Called by the owner with the game object that the logic runs on. Nodes that need their owner
	/// override it; the base keeps nothing.
	/// </summary>
	public virtual void SetParent(GameObject inParent)
	{
	}
}
