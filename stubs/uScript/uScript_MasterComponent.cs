// Stand-in for the uScript runtime's uScript_MasterComponent: the master object of a scene's graphs.
using UnityEngine;

/// <summary>
/// The master component of uScript; the generated components check its runtime version.
/// </summary>
public class uScript_MasterComponent : MonoBehaviour
{
	/// <summary>
	/// The runtime version, which the generated components compare against the version they were
	/// generated for.
	/// </summary>
	public static string Version
	{
		get { return "1.CMR"; }
	}
}
