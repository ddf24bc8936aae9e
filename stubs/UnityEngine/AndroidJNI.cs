// Stand-in for UnityEngine.AndroidJNI: the raw Java Native Interface calls.
namespace UnityEngine
{
    public class AndroidJNI
    {
    }
}
