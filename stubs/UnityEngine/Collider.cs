// Stand-in for the Unity engine's Collider (no physics runs: trigger messages are sent by a host or test).
namespace UnityEngine
{
	/// <summary>A collider. Nothing collides here; OnTriggerEnter/Exit reach scripts only when a host sends them.</summary>
	public class Collider : Component
	{
	}
}
