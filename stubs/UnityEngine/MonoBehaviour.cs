// Stand-in for UnityEngine.MonoBehaviour: the base of the game's scripts. The engine's messages
// (Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnDisable, OnDestroy, OnMouseDown,
// OnMouseUp, OnRenderImage) are methods found by name with any access, as the engine finds them; the
// GameObject and the frame step (UnityStandIn.EngineLoop) send them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        internal bool awoken;
        internal bool started;

        /// <summary>Awake the first time, then OnEnable if enabled.</summary>
        internal void Activate()
        {
            if (!awoken)
            {
                awoken = true;
                Send("Awake");
            }
            if (enabled && !destroyed && gameObject.activeInHierarchy) Send("OnEnable");
        }

        internal void Dying(bool active)
        {
            if (!awoken || destroyed) return;
            if (active && enabled) Send("OnDisable");
            Send("OnDestroy");
        }

        /// <summary>Calls the parameterless message method if this script has one. An exception
        /// thrown by it is logged and the caller goes on, as in the engine.</summary>
        internal void Send(string message)
        {
            Send(message, Type.EmptyTypes, null);
        }

        /// <summary>The same for a message with arguments (OnRenderImage).</summary>
        internal void Send(string message, Type[] parameters, object[] args)
        {
            var type = GetType();
            MethodInfo method;
            lock (messages)
            {
                if (!messages.TryGetValue((type, message), out method))
                {
                    const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                    for (var t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    {
                        method = t.GetMethod(message, any, null, parameters, null);
                    }
                    messages[(type, message)] = method;
                }
            }
            if (method == null) return;
            try
            {
                method.Invoke(this, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }
}
