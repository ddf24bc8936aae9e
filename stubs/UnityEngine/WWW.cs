// Stand-in for UnityEngine.WWW: the legacy web request.
namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
    }
}
