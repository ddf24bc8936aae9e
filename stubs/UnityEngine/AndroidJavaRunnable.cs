// Stand-in for UnityEngine.AndroidJavaRunnable, a callback run on the Android UI thread.
namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();
}
