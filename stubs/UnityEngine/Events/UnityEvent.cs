// Stand-in for UnityEngine.Events.UnityEvent: listeners with no arguments, called in the order
// they were added. A listener added or removed during Invoke takes effect from the next Invoke.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> calls = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            calls.Add(call);
        }

        public void RemoveListener(UnityAction call)
        {
            calls.Remove(call);
        }

        public void Invoke()
        {
            foreach (var call in calls.ToArray()) call();
        }
    }
}
