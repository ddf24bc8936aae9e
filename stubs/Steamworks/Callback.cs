// Stand-in for Steamworks.NET's Callback<T> (a handler for results the Steam client posts) and the
// micro-transaction result. No Steam client posts anything here: a result reaches the handlers
// only through Dispatch, which only a test calls.
using System.Collections.Generic;

namespace Steamworks
{
    public struct MicroTxnAuthorizationResponse_t
    {
        public uint m_unAppID;
        public ulong m_ulOrderID;
        public byte m_bAuthorized;
    }

    public sealed class Callback<T>
    {
        public delegate void DispatchDelegate(T param);

        static readonly List<Callback<T>> s_Registered = new List<Callback<T>>();

        readonly DispatchDelegate m_Func;

        Callback(DispatchDelegate func)
        {
            m_Func = func;
        }

        public static Callback<T> Create(DispatchDelegate func)
        {
            Callback<T> callback = new Callback<T>(func);
            s_Registered.Add(callback);
            return callback;
        }

        // The test's hook: hands result to every handler created so far.
        public static void Dispatch(T result)
        {
            foreach (Callback<T> callback in s_Registered.ToArray())
                callback.m_Func(result);
        }
    }
}
