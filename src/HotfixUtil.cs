using UnityEngine;

/// <summary>
/// Where the hot update keeps its local files.
/// </summary>
public class HotfixUtil
{
    /// <summary>
    /// The persistent data folder, which the hot update writes and the local pages are served from.
    /// </summary>
    public static string GetLocalFileRoot()
    {
        return Application.persistentDataPath;
    }
}
