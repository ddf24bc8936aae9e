/*
 * Exposes the DOTween UpdateType enum to Lua through the ToLua binding layer. Register must be run
 * against a LuaState to build an enum table: each of the four named members is backed by a
 * read-only getter, and the table also holds an IntToEnum function. It also installs CheckType and
 * Push into the generic TypeTraits and StackTraits hooks, so other wrapped calls can test and push
 * UpdateType values.
 */
using System;
using DG.Tweening;
using LuaInterface;
using UnityEngine;

public class DG_Tweening_UpdateTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UpdateType));
		// Each member gets a getter and a null setter, so Lua can read it but not assign it.
		L.RegVar("Normal", new LuaCSFunction(DG_Tweening_UpdateTypeWrap.get_Normal), null);
		L.RegVar("Late", new LuaCSFunction(DG_Tweening_UpdateTypeWrap.get_Late), null);
		L.RegVar("Fixed", new LuaCSFunction(DG_Tweening_UpdateTypeWrap.get_Fixed), null);
		L.RegVar("Manual", new LuaCSFunction(DG_Tweening_UpdateTypeWrap.get_Manual), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(DG_Tweening_UpdateTypeWrap.IntToEnum));
		L.EndEnum();
		TypeTraits<UpdateType>.Check = new Func<IntPtr, int, bool>(DG_Tweening_UpdateTypeWrap.CheckType);
		StackTraits<UpdateType>.Push = new Action<IntPtr, UpdateType>(DG_Tweening_UpdateTypeWrap.Push);
	}

	private static void Push(IntPtr L, UpdateType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(UpdateType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Normal(IntPtr L)
	{
		ToLua.Push(L, UpdateType.Normal);
		// The return value is the number of results pushed onto the Lua stack; each getter pushes
		// exactly one.
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Late(IntPtr L)
	{
		ToLua.Push(L, UpdateType.Late);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Fixed(IntPtr L)
	{
		ToLua.Push(L, UpdateType.Fixed);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Manual(IntPtr L)
	{
		ToLua.Push(L, UpdateType.Manual);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// Argument 1 is read as a Lua number and cast to int, truncating toward zero (2.7 gives
		// 2); the enum cast then takes that int as it is.
		int num = (int)LuaDLL.lua_tonumber(L, 1);
		UpdateType updateType = (UpdateType)num;
		ToLua.Push(L, updateType);
		return 1;
	}
}
