// Stand-in for UnityEngine.CustomYieldInstruction: the base of yield instructions a coroutine waits
// on.
namespace UnityEngine
{
    public class CustomYieldInstruction
    {
    }
}
