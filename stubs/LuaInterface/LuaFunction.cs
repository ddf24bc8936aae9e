// Stand-in for ToLua's LuaInterface.LuaFunction: a Lua function called from C#. A Lua error in the
// call comes back as a LuaException.
using System.Collections.Generic;
using KLua = KeraLua.Lua;
using LuaStatus = KeraLua.LuaStatus;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        // Stack heights at BeginPCall, innermost last (a call may re-enter the same function).
        readonly Stack<int> tops = new Stack<int>();

        internal LuaFunction(LuaState state, int reference)
            : base(state, reference)
        {
        }

        /// <summary>Calls the function with args; its results are dropped.</summary>
        public void Call(params object[] args)
        {
            BeginPCall();
            foreach (object a in args) Push(a);
            PCall();
            EndPCall();
        }

        /// <summary>Calls the function with args and gives back all its results.</summary>
        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            foreach (object a in args) Push(a);
            PCall();
            KLua l = state.lua;
            int first = tops.Peek() + 2;
            object[] results = new object[l.GetTop() - first + 1];
            for (int i = 0; i < results.Length; i++) results[i] = ToLua.ToVarObject(l, first + i);
            EndPCall();
            return results;
        }

        /// <summary>Starts a call: Push the arguments, then PCall, read results, EndPCall.</summary>
        public void BeginPCall()
        {
            state.FlushDisposals();
            if (reference <= 0) throw new LuaException("the Lua function was disposed");
            KLua l = state.lua;
            l.CheckStack(24);
            tops.Push(l.GetTop());
            state.PushHelper(l, LuaState.H.Traceback);
            PushRef(l);
            state.callDepth++;
        }

        public void Push(object o)
        {
            ToLua.PushAny(state.lua, o);
        }

        public void PushObject(object o)
        {
            ToLua.PushAny(state.lua, o);
        }

        public void PushValue<T>(T v) where T : struct
        {
            ToLua.PushAny(state.lua, v);
        }

        public void PCall()
        {
            KLua l = state.lua;
            int top = tops.Peek();
            if (l.PCall(l.GetTop() - top - 2, -1, top + 1) != LuaStatus.OK) Fail(ToLua.ToStr(l, -1));
        }

        /// <summary>The call's first result, which must be a number.</summary>
        public double CheckNumber()
        {
            KLua l = state.lua;
            int pos = tops.Peek() + 2;
            if (!l.IsNumber(pos)) Fail("the Lua function returned no number");
            return l.ToNumber(pos);
        }

        /// <summary>The call's first result, which must be a boolean.</summary>
        public bool CheckBoolean()
        {
            KLua l = state.lua;
            int pos = tops.Peek() + 2;
            if (!l.IsBoolean(pos)) Fail("the Lua function returned no boolean");
            return l.ToBoolean(pos);
        }

        /// <summary>The call's first result, which must be a string (or nil).</summary>
        public string CheckString()
        {
            return Result(pos => ToLua.CheckString(state.lua.Handle, pos));
        }

        /// <summary>The call's first result as the value type T (StackTraits&lt;T&gt;.Check).</summary>
        public T CheckValue<T>()
        {
            return Result(pos => StackTraits<T>.Check(state.lua.Handle, pos));
        }

        /// <summary>The call's first result, which must be a t (or nil).</summary>
        public object CheckObject(System.Type t)
        {
            return Result(pos => ToLua.CheckObject(state.lua.Handle, pos, t));
        }

        T Result<T>(System.Func<int, T> check)
        {
            try
            {
                return check(tops.Peek() + 2);
            }
            catch (LuaException e)
            {
                Fail(e.Message);
                throw;
            }
        }

        /// <summary>Puts the stack back to its height at BeginPCall.</summary>
        public void EndPCall()
        {
            state.lua.SetTop(tops.Pop());
            state.callDepth--;
        }

        // The call is over when an error leaves it, since the caller's EndPCall is skipped.
        void Fail(string msg)
        {
            EndPCall();
            throw new LuaException(msg);
        }
    }
}
