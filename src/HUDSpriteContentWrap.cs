/*
 * Lets Lua read and write HUDSpriteContent's spriteName and scale, on a class registered with
 * HUDBaseContent as its base. Getters push the field of the instance at index 1 and return 1.
 * Setters store the value at index 2 and return 0. Exceptions become Lua errors naming the field.
 */
using System;
using LuaInterface;

public class HUDSpriteContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDSpriteContent), typeof(HUDBaseContent));
		L.RegVar("spriteName", new LuaCSFunction(get_spriteName), new LuaCSFunction(set_spriteName));
		L.RegVar("scale", new LuaCSFunction(get_scale), new LuaCSFunction(set_scale));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSpriteContent obj = (HUDSpriteContent)o;
			string ret = obj.spriteName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSpriteContent obj = (HUDSpriteContent)o;
			float ret = obj.scale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSpriteContent obj = (HUDSpriteContent)o;
			string arg0 = ToLua.CheckString(L, 2);
			// Fill draws nothing when the mesh's allSprite has no sprite of this name, so a
			// misspelt name shows up as a missing icon rather than as an error here.
			obj.spriteName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HUDSpriteContent obj = (HUDSpriteContent)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Scales the sprite's own rect: a 32 by 16 sprite at scale 1.5 draws 48 by 24, centred
			// on the anchor.
			obj.scale = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}
}
