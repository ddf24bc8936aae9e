/*
 * Exposes the five MediaPlayer.FileLocation values to Lua as named fields of one enum table.
 * Register opens the table and binds each name to a getter callback, then closes the table. Each
 * getter reads nothing from the Lua stack. It pushes its one enum value and returns 1 to tell Lua
 * that one result was pushed.
 */
using System;
using LuaInterface;

public class RenderHeads_Media_AVProVideo_MediaPlayer_FileLocationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation));
		// The third argument is null, so only a getter is bound and these names get no setter
		// callback.
		L.RegVar("AbsolutePathOrURL", new LuaCSFunction(get_AbsolutePathOrURL), null);
		L.RegVar("RelativeToProjectFolder", new LuaCSFunction(get_RelativeToProjectFolder), null);
		L.RegVar("RelativeToStreamingAssetsFolder", new LuaCSFunction(get_RelativeToStreamingAssetsFolder), null);
		L.RegVar("RelativeToDataFolder", new LuaCSFunction(get_RelativeToDataFolder), null);
		L.RegVar("RelativeToPersistentDataFolder", new LuaCSFunction(get_RelativeToPersistentDataFolder), null);
		L.EndEnum();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AbsolutePathOrURL(IntPtr L)
	{
		ToLua.Push(L, RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.AbsolutePathOrURL);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RelativeToProjectFolder(IntPtr L)
	{
		ToLua.Push(L, RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToProjectFolder);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RelativeToStreamingAssetsFolder(IntPtr L)
	{
		ToLua.Push(L, RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RelativeToDataFolder(IntPtr L)
	{
		ToLua.Push(L, RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToDataFolder);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RelativeToPersistentDataFolder(IntPtr L)
	{
		ToLua.Push(L, RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation.RelativeToPersistentDataFolder);
		return 1;
	}
}
