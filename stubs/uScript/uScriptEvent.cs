// Stand-in for the uScript runtime's uScriptEvent: the base of event nodes.
using UnityEngine;

/// <summary>
/// Base of the event nodes: components that a graph adds to its owner and subscribes to.
/// </summary>
public class uScriptEvent : MonoBehaviour
{
}
