/*
 * Exposes Gear.GWebManager to Lua scripts through ToLua: Register builds a Lua class table whose
 * entries point at the static callbacks below. Each callback reads its arguments off the Lua
 * stack, picks an overload by argument count, checks each slot's type, calls the manager, and
 * returns how many values it pushed back. A C# exception is turned into a Lua error rather than
 * escaping into native code. The five delegate factories let a script build typed callback
 * delegates from a Lua function, optionally with a table, to pass into the Request methods.
 */
using System;
using LuaInterface;

public class Gear_GWebManagerWrap
{
	/// <summary>
	/// Must run against the state before any script uses Gear.GWebManager; every RegFunction call
	/// has to sit between BeginClass and EndClass to land in this class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Gear.GWebManager), typeof(object));
		L.RegFunction("GetInstance", (LuaCSFunction)GetInstance);
		L.RegFunction("RequestTextAsync", (LuaCSFunction)RequestTextAsync);
		L.RegFunction("RequestSpriteAsync", (LuaCSFunction)RequestSpriteAsync);
		L.RegFunction("RequestTextureAsync", (LuaCSFunction)RequestTextureAsync);
		L.RegFunction("RequestHttpAsync", (LuaCSFunction)RequestHttpAsync);
		L.RegFunction("New", (LuaCSFunction)_CreateGear_GWebManager);
		// Lets tostring() in Lua show the wrapped object through its C# ToString.
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// These entries are delegate constructors, not instance methods: a script calls
		// GWebManager.OnRequestTextCompleteDelegate(fn) to get a delegate it can hand to a Request
		// call.
		L.RegFunction("OnRequestTextCompleteDelegate", (LuaCSFunction)Gear_GWebManager_OnRequestTextCompleteDelegate);
		L.RegFunction("OnRequestTextErrorDelegate", (LuaCSFunction)Gear_GWebManager_OnRequestTextErrorDelegate);
		L.RegFunction("OnRequestSpriteCompleteDelegate", (LuaCSFunction)Gear_GWebManager_OnRequestSpriteCompleteDelegate);
		L.RegFunction("OnRequestTextureErrorDelegate", (LuaCSFunction)Gear_GWebManager_OnRequestTextureErrorDelegate);
		L.RegFunction("OnRequestTextureCompleteDelegate", (LuaCSFunction)Gear_GWebManager_OnRequestTextureCompleteDelegate);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as callable from native Lua code under ahead-of-time compilation;
	/// every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGear_GWebManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack; only the zero-argument form
			// New() is accepted, and any other count raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Gear.GWebManager obj = new Gear.GWebManager();
				// Pushes the new object as userdata; returning 1 tells Lua one result is on the
				// stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Gear.GWebManager.New");
			}
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error so it propagates to the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			// Must be called with a dot: GWebManager:GetInstance() passes the class table as an
			// argument and fails this check.
			ToLua.CheckArgsCount(L, 0);
			Gear.GWebManager o = Gear.GWebManager.GetInstance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestTextAsync(IntPtr L)
	{
		try
		{
			// Slot 1 holds the manager because scripts call with a colon, so
			// mgr:RequestTextAsync(s, onDone) gives a count of 3 and selects the two-argument
			// overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.RequestTextAsync(arg0);
				// Returns 0, so the Lua call yields no values; results reach the script only
				// through the callbacks.
				return 0;
			}
			else if (count == 3)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// A value of the wrong type in slot 3 makes the check raise a Lua error, so no
				// request is started.
				Gear.GWebManager.OnRequestTextCompleteDelegate arg1 = (Gear.GWebManager.OnRequestTextCompleteDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextCompleteDelegate>(L, 3);
				obj.RequestTextAsync(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Gear.GWebManager.OnRequestTextCompleteDelegate arg1 = (Gear.GWebManager.OnRequestTextCompleteDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextCompleteDelegate>(L, 3);
				Gear.GWebManager.OnRequestTextErrorDelegate arg2 = (Gear.GWebManager.OnRequestTextErrorDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextErrorDelegate>(L, 4);
				obj.RequestTextAsync(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count lands here, including a dot call that leaves out self and shifts
				// every argument down one slot.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GWebManager.RequestTextAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestSpriteAsync(IntPtr L)
	{
		try
		{
			// Same dispatch as RequestTextAsync: self, a string, then an optional completion
			// callback and an optional error callback.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.RequestSpriteAsync(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Gear.GWebManager.OnRequestSpriteCompleteDelegate arg1 = (Gear.GWebManager.OnRequestSpriteCompleteDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestSpriteCompleteDelegate>(L, 3);
				obj.RequestSpriteAsync(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Gear.GWebManager.OnRequestSpriteCompleteDelegate arg1 = (Gear.GWebManager.OnRequestSpriteCompleteDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestSpriteCompleteDelegate>(L, 3);
				// The sprite error callback is checked as OnRequestTextureErrorDelegate, so
				// scripts build it with the OnRequestTextureErrorDelegate factory.
				Gear.GWebManager.OnRequestTextureErrorDelegate arg2 = (Gear.GWebManager.OnRequestTextureErrorDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextureErrorDelegate>(L, 4);
				obj.RequestSpriteAsync(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GWebManager.RequestSpriteAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestTextureAsync(IntPtr L)
	{
		try
		{
			// Same layout as the sprite request, with the texture completion delegate in slot 3
			// and the texture error delegate in slot 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.RequestTextureAsync(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Gear.GWebManager.OnRequestTextureCompleteDelegate arg1 = (Gear.GWebManager.OnRequestTextureCompleteDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextureCompleteDelegate>(L, 3);
				obj.RequestTextureAsync(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Gear.GWebManager.OnRequestTextureCompleteDelegate arg1 = (Gear.GWebManager.OnRequestTextureCompleteDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextureCompleteDelegate>(L, 3);
				Gear.GWebManager.OnRequestTextureErrorDelegate arg2 = (Gear.GWebManager.OnRequestTextureErrorDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextureErrorDelegate>(L, 4);
				obj.RequestTextureAsync(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GWebManager.RequestTextureAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RequestHttpAsync(IntPtr L)
	{
		try
		{
			// At least six slots are needed: self, four strings and a number; slots 7 and 8 add a
			// completion and an error callback.
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				// luaL_checknumber returns a double and the cast truncates toward zero, so 30.7
				// becomes 30 and -1.5 becomes -1.
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.RequestHttpAsync(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				// Uses the text-request delegate types, so the same factory-built delegates work
				// for both RequestTextAsync and RequestHttpAsync.
				Gear.GWebManager.OnRequestTextCompleteDelegate arg5 = (Gear.GWebManager.OnRequestTextCompleteDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextCompleteDelegate>(L, 7);
				obj.RequestHttpAsync(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				Gear.GWebManager obj = (Gear.GWebManager)ToLua.CheckObject<Gear.GWebManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				string arg2 = ToLua.CheckString(L, 4);
				string arg3 = ToLua.CheckString(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				Gear.GWebManager.OnRequestTextCompleteDelegate arg5 = (Gear.GWebManager.OnRequestTextCompleteDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextCompleteDelegate>(L, 7);
				Gear.GWebManager.OnRequestTextErrorDelegate arg6 = (Gear.GWebManager.OnRequestTextErrorDelegate)ToLua.CheckDelegate<Gear.GWebManager.OnRequestTextErrorDelegate>(L, 8);
				obj.RequestHttpAsync(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Gear.GWebManager.RequestHttpAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Gear_GWebManager_OnRequestTextCompleteDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function; this runs before the count is examined, so a call
			// with no arguments fails here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With one argument the delegate wraps func alone; with two or more, slot 2 must be a
			// table, which Create receives alongside func, and anything past slot 2 is ignored.
			if (count == 1)
			{
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestTextCompleteDelegate>.Create(func);
				// Pushes the delegate as a C# object, the single value returned to Lua.
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestTextCompleteDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Gear_GWebManager_OnRequestTextErrorDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Same factory pattern, producing the error callback that RequestTextAsync takes
				// in slot 4 and RequestHttpAsync in slot 8.
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestTextErrorDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestTextErrorDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Gear_GWebManager_OnRequestSpriteCompleteDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Produces the completion callback that RequestSpriteAsync takes in slot 3.
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestSpriteCompleteDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestSpriteCompleteDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Gear_GWebManager_OnRequestTextureErrorDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Produces the error callback taken in slot 4 by both RequestSpriteAsync and
				// RequestTextureAsync.
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestTextureErrorDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestTextureErrorDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Gear_GWebManager_OnRequestTextureCompleteDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Produces the completion callback that RequestTextureAsync takes in slot 3.
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestTextureCompleteDelegate>.Create(func);
				ToLua.Push(L, arg0);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg0 = DelegateTraits<Gear.GWebManager.OnRequestTextureCompleteDelegate>.Create(func, self);
				ToLua.Push(L, arg0);
			}

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
