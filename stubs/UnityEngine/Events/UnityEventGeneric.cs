// Stand-in for UnityEngine.Events.UnityEvent<T0>: listeners taking one argument, called in the
// order they were added. A listener added or removed during Invoke takes effect from the next Invoke.
// UnityEvent<T0, T1, T2> the same with three arguments; UnityEvent<T0, T1>: only the type.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public abstract class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            calls.Add(call);
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            calls.Remove(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (var call in calls.ToArray()) call(arg0);
        }
    }

    public abstract class UnityEvent<T0, T1> : UnityEventBase
    {
    }

    public abstract class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        readonly List<UnityAction<T0, T1, T2>> calls = new List<UnityAction<T0, T1, T2>>();

        public void AddListener(UnityAction<T0, T1, T2> call)
        {
            calls.Add(call);
        }

        public void RemoveListener(UnityAction<T0, T1, T2> call)
        {
            calls.Remove(call);
        }

        public void Invoke(T0 arg0, T1 arg1, T2 arg2)
        {
            foreach (var call in calls.ToArray()) call(arg0, arg1, arg2);
        }
    }
}
