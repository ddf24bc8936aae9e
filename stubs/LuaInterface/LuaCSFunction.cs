// Stand-in for ToLua's LuaInterface delegate types and the AOT attribute that marks C# functions
// Lua calls.
using System;

namespace LuaInterface
{
    /// <summary>A C# function Lua can call: it reads its arguments from the stack of L and returns
    /// the number of results it pushed.</summary>
    public delegate int LuaCSFunction(IntPtr L);

    /// <summary>Makes a delegate of one type from a Lua function (flag: bound to self or not).
    /// DelegateFactory registers one per delegate type through DelegateTraits.</summary>
    public delegate Delegate DelegateCreate(LuaFunction func, LuaTable self, bool flag);

    /// <summary>Marks a method as entered from native code; it has no behaviour here.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
