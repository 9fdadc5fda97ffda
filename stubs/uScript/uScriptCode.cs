// Stand-in for the uScript runtime's uScriptCode: the base of the generated *_Component behaviours.
using UnityEngine;

/// <summary>
/// Base of a graph's component: the MonoBehaviour that the engine calls and that forwards its
/// messages to the graph.
/// </summary>
public class uScriptCode : MonoBehaviour
{
}
