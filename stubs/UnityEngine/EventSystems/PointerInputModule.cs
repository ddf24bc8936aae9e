// Stand-in for UnityEngine.EventSystems.PointerInputModule: an input module driven by pointers.
namespace UnityEngine.EventSystems
{
    public class PointerInputModule : BaseInputModule
    {
    }
}
