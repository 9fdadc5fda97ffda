// Stand-in for the uScript runtime's uScriptIUnityVersion: reports the engine version to uScript.

/// <summary>
/// Implemented by the project's uScriptUnityVersion to report the engine version.
/// </summary>
public interface uScriptIUnityVersion
{
	float Version { get; }
}
