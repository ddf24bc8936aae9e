// Stand-in for UnityEngine.EventSystems.BaseInputModule: the base of the EventSystem's input
// modules.
namespace UnityEngine.EventSystems
{
    public class BaseInputModule : UIBehaviour
    {
    }
}
