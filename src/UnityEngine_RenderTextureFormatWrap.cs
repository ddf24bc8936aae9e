/*
 * Exposes RenderTextureFormat to Lua as an enum with six named, read-only fields: ARGB32, Depth,
 * ARGBHalf, Default, ARGBFloat and R8. Each name is bound to a getter and a null setter. Each
 * getter pushes its constant and reports 1 return value. Formats not listed have no Lua name from
 * this Register.
 */
using System;
using LuaInterface;

public class UnityEngine_RenderTextureFormatWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.RenderTextureFormat));
		// Names are bound in this listed order, which need not follow the enum's numeric values;
		// the getters, not the order, fix each name's value.
		L.RegVar("ARGB32", new LuaCSFunction(get_ARGB32), null);
		L.RegVar("Depth", new LuaCSFunction(get_Depth), null);
		L.RegVar("ARGBHalf", new LuaCSFunction(get_ARGBHalf), null);
		L.RegVar("Default", new LuaCSFunction(get_Default), null);
		L.RegVar("ARGBFloat", new LuaCSFunction(get_ARGBFloat), null);
		L.RegVar("R8", new LuaCSFunction(get_R8), null);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ARGB32(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGB32);
		// Returning 1 tells Lua the pushed format is the field's single value.
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Depth(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.Depth);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ARGBHalf(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGBHalf);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Default(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.Default);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ARGBFloat(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.ARGBFloat);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_R8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.RenderTextureFormat.R8);
		return 1;
	}
}
