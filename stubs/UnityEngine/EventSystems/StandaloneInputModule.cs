// Stand-in for UnityEngine.EventSystems.StandaloneInputModule: the input module for mouse, keyboard
// and touch.
namespace UnityEngine.EventSystems
{
    public class StandaloneInputModule : PointerInputModule
    {
    }
}
