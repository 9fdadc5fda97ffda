// Stand-in for the uScript runtime's uScriptDebug: logging for graphs and nodes.
using UnityEngine;

/// <summary>
/// Writes graph and node messages through the engine's Debug log.
/// </summary>
public static class uScriptDebug
{
	/// <summary>The severity of a message.</summary>
	public enum Type
	{
		Warning,
		Error
	}

	/// <summary>
	/// Logs the message as a warning or an error.
	/// </summary>
	public static void Log(string inMessage, Type inType)
	{
		if (inType == Type.Error)
		{
			Debug.LogError(inMessage);
		}
		else
		{
			Debug.LogWarning(inMessage);
		}
	}
}
