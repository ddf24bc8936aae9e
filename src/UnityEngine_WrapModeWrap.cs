/*
 * Registers UnityEngine.WrapMode with Lua as an enum table whose five named values are fields,
 * each read through one of the getters below.
 */
using System;
using LuaInterface;

public class UnityEngine_WrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.WrapMode));
		// The setter argument is null, so no setter is registered for these fields and Lua code
		// can only read them.
		L.RegVar("Default", new LuaCSFunction(get_Default), null);
		L.RegVar("Once", new LuaCSFunction(get_Once), null);
		L.RegVar("Loop", new LuaCSFunction(get_Loop), null);
		L.RegVar("PingPong", new LuaCSFunction(get_PingPong), null);
		L.RegVar("ClampForever", new LuaCSFunction(get_ClampForever), null);
		L.EndEnum();
	}

	/// <summary>
	/// Each getter pushes its single enum value onto the Lua stack and returns 1, the number of
	/// results it leaves for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Default);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Once(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Once);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Loop(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.Loop);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PingPong(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.PingPong);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ClampForever(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.WrapMode.ClampForever);
		return 1;
	}
}
