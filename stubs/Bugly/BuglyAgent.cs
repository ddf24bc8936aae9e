// Stand-in for BuglyAgent (Bugly crash-report plug-in): only its log callback.
using UnityEngine;

public sealed class BuglyAgent
{
    public delegate void LogCallbackDelegate(string condition, string stackTrace, LogType type);
}
