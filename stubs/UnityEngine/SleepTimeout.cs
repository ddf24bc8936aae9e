// Stand-in for UnityEngine.SleepTimeout: the screen's sleep timeout settings.
namespace UnityEngine
{
    public class SleepTimeout
    {
    }
}
