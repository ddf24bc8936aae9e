// Stand-in for ToLua's LuaInterface.LuaBaseRef: a Lua value (function or table) held from C#
// through a registry reference. LuaState hands out one instance per Lua value, so == compares
// Lua identity.
using System;
using KLua = KeraLua.Lua;
using LuaRegistry = KeraLua.LuaRegistry;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal readonly LuaState state;
        internal int reference;

        internal LuaBaseRef(LuaState state, int reference)
        {
            this.state = state;
            this.reference = reference;
        }

        public LuaState GetLuaState()
        {
            return state;
        }

        /// <summary>Releases the Lua value; the object is of no further use.</summary>
        public void Dispose()
        {
            if (reference <= 0) return;
            state.Unref(this);
            reference = -1;
        }

        internal void PushRef(KLua l)
        {
            if (reference > 0) l.RawGetInteger(LuaRegistry.Index, reference);
            else l.PushNil();
        }
    }
}
