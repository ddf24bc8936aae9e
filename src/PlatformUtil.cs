using UnityEngine;

/// <summary>
/// Which player the game runs in, from Application.platform; IsRunInEditor is true in any editor.
/// </summary>
public static class PlatformUtil
{
    public static bool IsAndroidPlayer()
    {
        return Application.platform == RuntimePlatform.Android;
    }

    public static bool IsIPhonePlayer()
    {
        return Application.platform == RuntimePlatform.IPhonePlayer;
    }

    public static bool IsWindowsPlayer()
    {
        return Application.platform == RuntimePlatform.WindowsPlayer;
    }

    public static bool IsRunInEditor()
    {
        return Application.isEditor;
    }
}
