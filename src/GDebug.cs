using UnityEngine;

/// <summary>
/// The game's error log: a formatted line to the engine's log.
/// </summary>
public static class GDebug
{
    public static void LogError(string format, object arg)
    {
        Debug.LogError(string.Format(format, arg));
    }
}
