/*
 * Exposes the CSGlobal class to Lua through the ToLua binding. Register declares the type with
 * System.Object as its base, a zero-argument constructor, a string conversion and two read-write
 * GameObject properties backed by static fields of CSGlobal. Each callback works on the Lua stack,
 * returns how many values it pushed, and turns any .NET exception into a Lua error.
 */
using UnityEngine;
using LuaInterface;


public class CSGlobalWrap
{
	[UnityEngine.Scripting.Preserve]
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CSGlobal), typeof(System.Object), null);
		L.RegFunction("New", _CreateCSGlobal);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("faceCamera", get_faceCamera, set_faceCamera);
		L.RegVar("mainPlayer", get_mainPlayer, set_mainPlayer);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCSGlobal(System.IntPtr L)
	{
		try
		{
			// The stack height is the argument count, so only a bare CSGlobal.New() with nothing
			// on the stack creates an instance; any argument goes to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				CSGlobal obj = new CSGlobal();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CSGlobal.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_faceCamera(System.IntPtr L)
	{
		try
		{
			// The field is static, so the getter ignores the indexed object in slot 1 and pushes
			// the same shared value for every caller.
			ToLua.PushSealed(L, CSGlobal.faceCamera);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainPlayer(System.IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, CSGlobal.mainPlayer);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_faceCamera(System.IntPtr L)
	{
		try
		{
			// The new value is read from slot 2 because slot 1 holds the table or instance being
			// indexed; passing nil there clears the field, another type raises a type error.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			CSGlobal.faceCamera = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainPlayer(System.IntPtr L)
	{
		try
		{
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			CSGlobal.mainPlayer = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
