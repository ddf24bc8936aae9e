// Stand-in for ToLua's LuaInterface.LuaState: one Lua 5.4 VM (KeraLua), the registration API the
// generated wraps and LuaBinder use (modules, classes, enums, preload), and the table of C# objects
// handed to Lua.
//
// C# functions never raise a Lua error themselves (a longjmp across .NET frames crashes .NET on
// Linux): a failing function returns a private marker and the message, and the Lua side raises
// the error after the call returns.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using KLua = KeraLua.Lua;
using KFn = KeraLua.LuaFunction;
using LuaRegistry = KeraLua.LuaRegistry;
using LuaStatus = KeraLua.LuaStatus;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // The Lua half of the runtime. It returns the helpers C# uses, in this order.
        const string Bootstrap = @"
local gc, tostr = ...
local ERR = {}
local rawget, rawset, rawequal, error, select, setmetatable, tostring, type = rawget, rawset, rawequal, error, select, setmetatable, tostring, type
local classes, anon, chains, gets, sets = {}, {}, {}, {}, {}
local cache = setmetatable({}, {__mode = 'v'})

local function check(...)
	if rawequal((...), ERR) then error(select(2, ...), 2) end
	return ...
end
local function wrap(f)
	return function(...) return check(f(...)) end
end

-- A member missing from a class is looked up in its bases, found by type id when the lookup
-- happens, so a base registered after its subclass still serves it.
local function lookup(cls, key)
	local v = rawget(cls, key)
	if v ~= nil then return v end
	local g = gets[cls][key]
	if g then return nil, g end
	local chain = chains[cls]
	for i = 1, #chain do
		local c = classes[chain[i]]
		if c then
			v = rawget(c, key)
			if v ~= nil then return v end
			g = gets[c][key]
			if g then return nil, g end
		end
	end
end
local function setter(cls, key)
	local s = sets[cls][key]
	if s ~= nil then return s end
	local chain = chains[cls]
	for i = 1, #chain do
		local c = classes[chain[i]]
		if c then
			s = sets[c][key]
			if s ~= nil then return s end
		end
	end
end
-- A number key goes to the binding's .geti, if any (an array's elements).
local function index(cls)
	return function(obj, key)
		if type(key) == 'number' then
			local geti = lookup(cls, '.geti')
			if geti then return geti(obj, key) end
		end
		local v, g = lookup(cls, key)
		if g then
			local r, msg = g(obj)
			if rawequal(r, ERR) then error(msg, 2) end
			return r
		end
		return v
	end
end
local function newindex(cls, isclass)
	return function(obj, key, value)
		local s = setter(cls, key)
		if s then
			local r, msg = s(obj, value)
			if rawequal(r, ERR) then error(msg, 2) end
		elseif s == false then
			error('field or property ' .. tostring(key) .. ' is read-only', 2)
		elseif isclass then
			rawset(obj, key, value)
		else
			error('field or property ' .. tostring(key) .. ' does not exist', 2)
		end
	end
end
local function newclass(cls, id, chain)
	if id then classes[id] = cls end
	chains[cls], gets[cls], sets[cls] = chain, {}, {}
	rawset(cls, '__index', index(cls))
	rawset(cls, '__newindex', newindex(cls, false))
	rawset(cls, '__gc', gc)
	rawset(cls, '__tostring', wrap(tostr))
	setmetatable(cls, {__index = index(cls), __newindex = newindex(cls, true)})
end
local function regvar(cls, name, get, set)
	gets[cls][name] = get
	sets[cls][name] = set or false
end
local function bindthis(obj, get, set)
	return setmetatable({}, {
		__index = function(_, k)
			local r, msg = get(obj, k)
			if rawequal(r, ERR) then error(msg, 2) end
			return r
		end,
		__newindex = function(_, k, v)
			local r, msg = set(obj, k, v)
			if rawequal(r, ERR) then error(msg, 2) end
		end})
end
local function get(t, k) return t[k] end
local function traceback(msg) return debug.traceback(tostring(msg), 2) end
return {ERR, wrap, newclass, regvar, bindthis, get, traceback, cache, classes, anon, {}}
";
        internal enum H { Err = 1, Wrap, NewClass, RegVar, BindThis, Get, Traceback, Cache, Classes, Anon, Refs }

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        internal static LuaState current;

        // Every C# function handed to Lua, kept here so the delegate lives as long as the process;
        // Lua holds only its number (upvalue 1 of one shared trampoline).
        static readonly List<LuaCSFunction> functions = new List<LuaCSFunction>();
        static readonly Dictionary<LuaCSFunction, int> functionIds = new Dictionary<LuaCSFunction, int>();
        static readonly KFn trampoline = Trampoline;
        static readonly Dictionary<Type, int> typeIds = new Dictionary<Type, int>();

        internal readonly KLua lua;
        int helpers;
        int stackDepth;
        int preModules;
        readonly List<string> searchPaths = new List<string>();

        // C# objects handed to Lua: a userdata holds the slot number of its object.
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> objectSlots = new Dictionary<object, int>(Identity.Instance);

        // Lua functions and tables held from C#, by registry reference.
        readonly Dictionary<int, LuaBaseRef> refs = new Dictionary<int, LuaBaseRef>();
        readonly Dictionary<(LuaFunction, LuaTable), LuaDelegate> delegates = new Dictionary<(LuaFunction, LuaTable), LuaDelegate>();
        readonly List<LuaBaseRef> disposeQueue = new List<LuaBaseRef>();
        readonly Dictionary<Type, string> preloads = new Dictionary<Type, string>();
        internal int callDepth;

        public LuaState()
        {
            lua = new KLua(true);
            lua.Encoding = Encoding.UTF8;
            states[lua.Handle] = this;
        }

        /// <summary>Sets up the runtime's Lua half and binds System.Array; call once before registering
        /// or running code.</summary>
        public void Start()
        {
            Load(lua, Bootstrap, "LuaInterface");
            PushCFunction(lua, Collect);
            PushCFunction(lua, ToLua.op_ToString);
            Call(lua, 2, 1);
            helpers = lua.Ref(LuaRegistry.Index);
            current = this;
            BeginModule(null);
            BeginModule("System");
            System_ArrayWrap.Register(this);
            EndModule();
            EndModule();
        }

        public void Dispose()
        {
            if (!states.ContainsKey(lua.Handle)) return;
            lua.Close();
            states.Remove(lua.Handle);
            if (current == this) current = null;
        }

        // ---- running code ----

        /// <summary>Adds a folder where DoFile and require look for scripts.</summary>
        public void AddSearchPath(string fullPath)
        {
            searchPaths.Add(fullPath);
            lua.GetGlobal("package");
            lua.PushString(Path.Combine(fullPath, "?.lua") + ";");
            lua.GetField(-2, "path");
            lua.Concat(2);
            lua.SetField(-2, "path");
            lua.Pop(1);
        }

        public void DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            Run(() => Load(lua, chunk, chunkName));
        }

        public void DoFile(string fileName)
        {
            string path = FindFile(fileName);
            if (path == null) throw new LuaException("cannot open " + fileName);
            Run(() => Load(lua, File.ReadAllText(path), "@" + path));
        }

        public void Require(string name)
        {
            Run(() =>
            {
                lua.GetGlobal("require");
                lua.PushString(name);
                return 1;
            });
        }

        string FindFile(string fileName)
        {
            if (File.Exists(fileName)) return fileName;
            foreach (string dir in searchPaths)
            {
                string path = Path.Combine(dir, fileName);
                if (File.Exists(path)) return path;
                if (File.Exists(path + ".lua")) return path + ".lua";
            }
            return null;
        }

        // Calls the function that load pushes, with the arguments it pushes after it (their count
        // is what load returns), under a traceback handler. A Lua error becomes a LuaException.
        void Run(Func<int> load)
        {
            FlushDisposals();
            int top = lua.GetTop();
            PushHelper(lua, H.Traceback);
            try
            {
                int args = load();
                callDepth++;
                LuaStatus status = lua.PCall(args, 0, top + 1);
                callDepth--;
                if (status != LuaStatus.OK) throw new LuaException(ToLua.ToStr(lua, -1));
            }
            finally
            {
                lua.SetTop(top);
            }
        }

        static int Load(KLua l, string chunk, string name)
        {
            if (l.LoadBuffer(Encoding.UTF8.GetBytes(chunk), name) != LuaStatus.OK)
                throw new LuaException(ToLua.ToStr(l, -1));
            return 0;
        }

        static void Call(KLua l, int args, int results)
        {
            if (l.PCall(args, results, 0) != LuaStatus.OK) throw new LuaException(ToLua.ToStr(l, -1));
        }

        /// <summary>The global function at a name such as "Main" or "Game.Start", or null.</summary>
        public LuaFunction GetFunction(string name)
        {
            return GetGlobalPath(name) as LuaFunction;
        }

        /// <summary>The global table at a name such as "Game" or "Game.UI", or null.</summary>
        public LuaTable GetTable(string name)
        {
            return GetGlobalPath(name) as LuaTable;
        }

        object GetGlobalPath(string name)
        {
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.PushNil();
                    break;
                }
                PushHelper(lua, H.Get);
                lua.Insert(-2);
                lua.PushString(part);
                Call(lua, 2, 1);
            }
            object o = ToLua.ToVarObject(lua, -1);
            lua.Pop(1);
            return o;
        }

        // ---- registration: modules, classes, enums, preload ----
        // The table being filled is kept on top of the Lua stack; Begin* pushes, End* pops.

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
            }
            else
            {
                // A module of an existing name reuses that table, e.g. a class table reopened
                // for the types nested in it.
                lua.PushString(name);
                if (lua.RawGet(-2) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.NewTable();
                    lua.PushString(name);
                    lua.PushCopy(-2);
                    lua.RawSet(-4);
                }
            }
            stackDepth++;
        }

        public void EndModule()
        {
            lua.Pop(1);
            stackDepth--;
        }

        /// <summary>Opens the table of type t under name (t's name by default) in the current
        /// module. It is also the metatable of t's objects. Lookups that miss in it go on to
        /// baseType's binding and that type's bases, whenever those are registered.</summary>
        public void BeginClass(Type t, Type baseType, string name = null)
        {
            BeginModule(name ?? t.Name);
            NewClass(lua, TypeId(t), BaseChain(baseType));
        }

        public void EndClass()
        {
            EndModule();
        }

        /// <summary>An enum is a class whose values are read-only vars (RegVar with no setter).</summary>
        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            lua.PushString(name);
            PushWrapped(lua, func);
            lua.RawSet(-3);
        }

        /// <summary>Reading name on the class table or an object calls get, assigning it calls set
        /// (value in slot 2); with no set, assigning raises an error.</summary>
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            PushHelper(lua, H.RegVar);
            lua.PushCopy(-2);
            lua.PushString(name);
            PushCFunction(lua, get);
            PushCFunction(lua, set);
            Call(lua, 4, 0);
        }

        public void BeginPreLoad()
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "preload");
            lua.Remove(-2);
            stackDepth++;
        }

        /// <summary>require(name) runs loader; an object of type t reaching Lua requires it too.</summary>
        public void AddPreLoad(string name, LuaCSFunction loader, Type t)
        {
            RegFunction(name, loader);
            preloads[t] = name;
        }

        public void EndPreLoad()
        {
            EndModule();
        }

        /// <summary>Opens the module of a namespace such as "UnityEngine" from the global table,
        /// for a preload loader to register its type in.</summary>
        public void BeginPreModule(string name)
        {
            BeginModule(null);
            preModules = 1;
            foreach (string part in name.Split('.'))
            {
                BeginModule(part);
                preModules++;
            }
        }

        /// <summary>What EndPreModule needs to find t's binding again.</summary>
        public int GetMetaReference(Type t)
        {
            return TypeId(t);
        }

        /// <summary>Closes the modules BeginPreModule opened and leaves the binding of reference on
        /// the stack, the loader's one result.</summary>
        public void EndPreModule(IntPtr L, int reference)
        {
            for (; preModules > 0; preModules--) EndModule();
            KLua l = Lua(L);
            PushHelper(l, H.Classes);
            l.RawGetInteger(-1, reference);
            l.Remove(-2);
        }

        void NewClass(KLua l, int? id, int[] chain)
        {
            PushHelper(l, H.NewClass);
            l.PushCopy(-2);
            if (id.HasValue) l.PushInteger(id.Value);
            else l.PushNil();
            l.CreateTable(chain.Length, 0);
            for (int i = 0; i < chain.Length; i++)
            {
                l.PushInteger(chain[i]);
                l.RawSetInteger(-2, i + 1);
            }
            Call(l, 3, 0);
        }

        static int TypeId(Type t)
        {
            int id;
            if (!typeIds.TryGetValue(t, out id)) typeIds[t] = id = typeIds.Count + 1;
            return id;
        }

        static int[] BaseChain(Type t)
        {
            List<int> ids = new List<int>();
            for (; t != null; t = t.BaseType) ids.Add(TypeId(t));
            return ids.ToArray();
        }

        // Leaves the metatable for objects of type t on the stack: t's binding, or for a type
        // with none a table of its own that looks members up in t's and its bases' bindings.
        void PushMetatable(KLua l, Type t)
        {
            int id = TypeId(t);
            PushHelper(l, H.Classes);
            if (l.RawGetInteger(-1, id) == LuaType.Table)
            {
                l.Remove(-2);
                return;
            }
            l.Pop(2);
            if (RequirePreload(t))
            {
                PushMetatable(l, t);
                return;
            }
            PushHelper(l, H.Anon);
            if (l.RawGetInteger(-1, id) != LuaType.Table)
            {
                l.Pop(1);
                l.NewTable();
                NewClass(l, null, BaseChain(t));
                l.PushCopy(-1);
                l.RawSetInteger(-3, id);
            }
            l.Remove(-2);
        }

        bool RequirePreload(Type t)
        {
            string name;
            if (!preloads.TryGetValue(t, out name)) return false;
            preloads.Remove(t);
            Require(name);
            return true;
        }

        // ---- C# functions ----

        static int Trampoline(IntPtr L)
        {
            KLua l = Lua(L);
            try
            {
                return functions[(int)l.ToInteger(KLua.UpValueIndex(1))](L);
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        // Pushes f as it is: on failure it returns the error marker and the message.
        internal static void PushCFunction(KLua l, LuaCSFunction f)
        {
            if (f == null)
            {
                l.PushNil();
                return;
            }
            int id;
            if (!functionIds.TryGetValue(f, out id))
            {
                functionIds[f] = id = functions.Count;
                functions.Add(f);
            }
            l.PushInteger(id);
            l.PushCClosure(trampoline, 1);
        }

        // Pushes f wrapped in a Lua function that raises its error after it returns.
        internal void PushWrapped(KLua l, LuaCSFunction f)
        {
            PushHelper(l, H.Wrap);
            PushCFunction(l, f);
            Call(l, 1, 1);
        }

        internal void PushHelper(KLua l, H which)
        {
            l.RawGetInteger(LuaRegistry.Index, helpers);
            l.RawGetInteger(-1, (long)which);
            l.Remove(-2);
        }

        internal void PushError(KLua l, string msg)
        {
            PushHelper(l, H.Err);
            ToLua.PushStr(l, msg);
        }

        internal void BindThis(KLua l, LuaCSFunction get, LuaCSFunction set)
        {
            PushHelper(l, H.BindThis);
            l.Insert(-2);
            PushCFunction(l, get);
            PushCFunction(l, set);
            Call(l, 3, 1);
        }

        // ---- finding the state and the KeraLua object of a raw lua_State* ----

        internal static KLua Lua(IntPtr L)
        {
            LuaState s;
            return states.TryGetValue(L, out s) ? s.lua : KLua.FromIntPtr(L);
        }

        public static LuaState Get(IntPtr L)
        {
            LuaState s;
            if (states.TryGetValue(L, out s)) return s;
            return states[KLua.FromIntPtr(L).MainThread.Handle];
        }

        // ---- C# objects as userdata ----

        /// <summary>Pushes o as a userdata whose metatable is its type's binding. An object that
        /// keeps identity (a class instance, an enum value) gets back the userdata Lua still has
        /// for it; a struct is a copy each time.</summary>
        internal void PushUserData(KLua l, object o, bool identity)
        {
            l.CheckStack(6);
            int slot;
            if (identity && objectSlots.TryGetValue(o, out slot))
            {
                PushHelper(l, H.Cache);
                if (l.RawGetInteger(-1, slot) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }
            if (freeSlots.Count > 0)
            {
                slot = freeSlots.Pop();
                objects[slot] = o;
            }
            else
            {
                slot = objects.Count;
                objects.Add(o);
            }
            Marshal.WriteInt32(l.NewUserData(sizeof(int)), slot);
            PushMetatable(l, o.GetType());
            l.SetMetaTable(-2);
            if (identity)
            {
                objectSlots[o] = slot;
                PushHelper(l, H.Cache);
                l.PushCopy(-2);
                l.RawSetInteger(-2, slot);
                l.Pop(1);
            }
        }

        internal static int Slot(KLua l, int pos)
        {
            return Marshal.ReadInt32(l.ToUserData(pos));
        }

        internal object GetObject(KLua l, int pos)
        {
            return objects[Slot(l, pos)];
        }

        internal void SetObject(KLua l, int pos, object o)
        {
            objects[Slot(l, pos)] = o;
        }

        // __gc of every userdata: the slot is freed, so the object is no longer held for Lua.
        static int Collect(IntPtr L)
        {
            KLua l = Lua(L);
            LuaState s = Get(L);
            int slot = Slot(l, 1);
            object o = s.objects[slot];
            int held;
            if (o != null && s.objectSlots.TryGetValue(o, out held) && held == slot) s.objectSlots.Remove(o);
            s.objects[slot] = null;
            s.freeSlots.Push(slot);
            return 0;
        }

        // An enum value keeps identity by value, every other object by reference.
        sealed class Identity : IEqualityComparer<object>
        {
            internal static readonly Identity Instance = new Identity();

            public new bool Equals(object a, object b)
            {
                return a is Enum ? a.Equals(b) : ReferenceEquals(a, b);
            }

            public int GetHashCode(object o)
            {
                return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o);
            }
        }

        // ---- Lua functions and tables held from C# ----

        /// <summary>The one LuaFunction or LuaTable for the Lua value at pos.</summary>
        internal LuaBaseRef GetRef(KLua l, int pos, bool function)
        {
            pos = l.AbsIndex(pos);
            PushHelper(l, H.Refs);
            l.PushCopy(pos);
            bool known = l.RawGet(-2) == LuaType.Number;
            int reference = known ? (int)l.ToInteger(-1) : 0;
            l.Pop(1);
            if (!known)
            {
                l.PushCopy(pos);
                reference = l.Ref(LuaRegistry.Index);
                l.PushCopy(pos);
                l.PushInteger(reference);
                l.RawSet(-3);
                refs[reference] = function ? (LuaBaseRef)new LuaFunction(this, reference) : new LuaTable(this, reference);
            }
            l.Pop(1);
            return refs[reference];
        }

        internal void Unref(LuaBaseRef r)
        {
            if (!states.ContainsKey(lua.Handle) || !refs.Remove(r.reference)) return;
            PushHelper(lua, H.Refs);
            lua.RawGetInteger(LuaRegistry.Index, r.reference);
            lua.PushNil();
            lua.RawSet(-3);
            lua.Pop(1);
            lua.Unref(LuaRegistry.Index, r.reference);
        }

        // ---- Lua functions as C# delegates ----

        /// <summary>The delegate wrapper made earlier for func (not bound to a table), or null.</summary>
        public LuaDelegate GetLuaDelegate(LuaFunction func)
        {
            return GetLuaDelegate(func, null);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            LuaDelegate d;
            delegates.TryGetValue((func, self), out d);
            return d;
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func)
        {
            AddLuaDelegate(target, func, null);
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
        {
            delegates[(func, self)] = target;
        }

        /// <summary>Releases obj (and the delegate wrappers made for it) the next time no call
        /// into Lua is running, so a delegate being removed may still finish its call.</summary>
        public void DelayDispose(LuaBaseRef obj)
        {
            if (obj != null) disposeQueue.Add(obj);
        }

        internal void FlushDisposals()
        {
            if (callDepth > 0 || disposeQueue.Count == 0) return;
            List<LuaBaseRef> queue = new List<LuaBaseRef>(disposeQueue);
            disposeQueue.Clear();
            foreach (LuaBaseRef r in queue)
            {
                foreach (var key in new List<(LuaFunction, LuaTable)>(delegates.Keys))
                    if (key.Item1 == r || key.Item2 == r) delegates.Remove(key);
                r.Dispose();
            }
        }
    }
}
