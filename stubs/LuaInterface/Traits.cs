// Stand-in for ToLua's LuaInterface.TypeTraits<T>, StackTraits<T> and DelegateTraits<T>: per-type
// hooks that the enum wraps and DelegateFactory install, with general defaults.
using System;

namespace LuaInterface
{
    public static class TypeTraits<T>
    {
        /// <summary>Whether the value at (L, pos) can be a T.</summary>
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check)
        {
            Check = check;
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, value) => ToLua.Push(L, value);

        /// <summary>The value at (L, pos) as a T; raises an error for anything else.</summary>
        public static Func<IntPtr, int, T> Check = (L, pos) => ToLua.CheckObject<T>(L, pos);
    }

    public static class DelegateTraits<T>
    {
        static DelegateCreate create;

        public static void Init(DelegateCreate func)
        {
            create = func;
        }

        /// <summary>A T that calls func. The wrapper made for func is cached in its LuaState, so
        /// a second Create for func gives an equal delegate (Delegate.Remove finds it).</summary>
        public static Delegate Create(LuaFunction func)
        {
            return Create(func, null, false);
        }

        /// <summary>Same, calling func with self as its first argument.</summary>
        public static Delegate Create(LuaFunction func, LuaTable self)
        {
            return Create(func, self, true);
        }

        static Delegate Create(LuaFunction func, LuaTable self, bool flag)
        {
            if (create == null)
                throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(typeof(T))));
            if (func == null) return create(null, null, flag);
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func, flag ? self : null);
            // A wrapper cached for another delegate type with another signature does not bind.
            Delegate d = target == null ? null : Delegate.CreateDelegate(typeof(T), target, target.method, false);
            if (d != null) return d;
            d = create(func, self, flag);
            target = d.Target as LuaDelegate;
            if (target != null) state.AddLuaDelegate(target, func, flag ? self : null);
            return d;
        }
    }
}
