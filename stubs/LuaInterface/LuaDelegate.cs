// Stand-in for ToLua's LuaInterface.LuaDelegate: the target object of a delegate made from a Lua
// function. DelegateFactory's X_Event classes derive from it and add Call/CallWithSelf.
using System.Reflection;

namespace LuaInterface
{
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        /// <summary>The method (Call or CallWithSelf) the delegate is bound to, for rebinding.</summary>
        public MethodInfo method;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}
