using UnityEngine;

/// <summary>
/// The game's own logging.
/// </summary>
public static class B1DebugHelper
{
	public static void Log(string message)
	{
		Debug.Log(message);
	}
}
