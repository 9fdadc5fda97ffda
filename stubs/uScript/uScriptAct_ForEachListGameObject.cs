// Stand-in for uScript's stock node uScriptAct_ForEachListGameObject: walks a list one item a call.
using UnityEngine;

/// <summary>
/// Walks a list of game objects, one item each time In is called. Iteration is true when a call
/// handed out an item; the call after the last item hands out none and ends the walk, so the next
/// In starts again from the first item.
/// </summary>
public class uScriptAct_ForEachListGameObject : uScriptLogic
{
	private GameObject[] m_List;
	private int m_NextIndex;
	private bool m_Iteration;

	/// <summary>Whether the last call handed out an item.</summary>
	public bool Iteration
	{
		get { return m_Iteration; }
	}

	/// <summary>
	/// Hands out the next item and its index (the first one when no walk is under way).
	/// </summary>
	public void In(GameObject[] inList, out GameObject outItem, out int outIndex)
	{
		if (m_List == null)
		{
			m_List = inList;
			m_NextIndex = 0;
		}
		Next(out outItem, out outIndex);
	}

	/// <summary>
	/// Starts the walk again on inList and hands out its first item.
	/// </summary>
	public void Reset(GameObject[] inList, out GameObject outItem, out int outIndex)
	{
		m_List = inList;
		m_NextIndex = 0;
		Next(out outItem, out outIndex);
	}

	private void Next(out GameObject outItem, out int outIndex)
	{
		if (m_NextIndex < m_List.Length)
		{
			outItem = m_List[m_NextIndex];
			outIndex = m_NextIndex;
			m_NextIndex++;
			m_Iteration = true;
		}
		else
		{
			outItem = null;
			outIndex = m_NextIndex;
			m_List = null;
			m_Iteration = false;
		}
	}
}
