/*
 * Exposes the AVProVideo MediaPlayer component to Lua through the ToLua binding layer, so that Lua
 * scripts can open, play and inspect videos as if MediaPlayer were a Lua class. Register runs once
 * against a LuaState and builds the class table: each method, the equality and tostring
 * metamethods, and each field or property, paired with a getter and an optional setter. Every
 * callback is a static function that reads its arguments from the Lua stack and converts them to
 * C# types. It then calls the real MediaPlayer member, pushes any result back and returns how many
 * values it pushed. The class holds no state of its own, so all state lives in the MediaPlayer
 * instance passed as the first stack slot. Any C# exception is turned into a Lua error instead of
 * escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members: one Register entry point and one static callback per exposed member,
/// each with the LuaCSFunction shape of taking the raw state pointer and returning a result count.
/// </summary>
public class RenderHeads_Media_AVProVideo_MediaPlayerWrap
{
	/// <summary>
	/// Must be called before any Lua code touches MediaPlayer, because until EndClass runs the Lua
	/// side has no table, metatable or accessors for the type. Registrations between BeginClass and
	/// EndClass all land on that one class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links the metatables, so a Lua lookup that misses here,
		// such as a name like enabled or gameObject, is looked up on the base class binding. This
		// works only if MonoBehaviour itself has been registered.
		L.BeginClass(typeof(RenderHeads.Media.AVProVideo.MediaPlayer), typeof(UnityEngine.MonoBehaviour));
		// Each RegFunction binds a Lua-visible name to a static callback below; Lua callers use
		// colon syntax such as player:Play(), which passes the player as stack slot 1.
		L.RegFunction("OpenVideoFromFile", OpenVideoFromFile);
		L.RegFunction("OpenVideoFromBuffer", OpenVideoFromBuffer);
		L.RegFunction("StartOpenChunkedVideoFromBuffer", StartOpenChunkedVideoFromBuffer);
		L.RegFunction("AddChunkToVideoBuffer", AddChunkToVideoBuffer);
		L.RegFunction("EndOpenChunkedVideoFromBuffer", EndOpenChunkedVideoFromBuffer);
		L.RegFunction("EnableSubtitles", EnableSubtitles);
		L.RegFunction("DisableSubtitles", DisableSubtitles);
		L.RegFunction("CloseVideo", CloseVideo);
		L.RegFunction("Play", Play);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Stop", Stop);
		L.RegFunction("Rewind", Rewind);
		L.RegFunction("GetPlatform", GetPlatform);
		L.RegFunction("GetCurrentPlatformOptions", GetCurrentPlatformOptions);
		L.RegFunction("GetPath", GetPath);
		L.RegFunction("GetFilePath", GetFilePath);
		L.RegFunction("CreatePlatformMediaPlayer", CreatePlatformMediaPlayer);
		L.RegFunction("ExtractFrameAsync", ExtractFrameAsync);
		L.RegFunction("ExtractFrame", ExtractFrame);
		// __eq lets Lua's == operator compare two MediaPlayer userdata by Unity's object equality
		// rather than by raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses the shared ToLua helper, so tostring(player) gives the C# ToString text
		// of the component.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter; reading player.m_VideoLocation calls the getter
		// with the object in slot 1, while assigning calls the setter with the object in slot 1
		// and the new value in slot 2.
		L.RegVar("m_VideoLocation", get_m_VideoLocation, set_m_VideoLocation);
		L.RegVar("m_VideoPath", get_m_VideoPath, set_m_VideoPath);
		L.RegVar("m_AutoOpen", get_m_AutoOpen, set_m_AutoOpen);
		L.RegVar("m_AutoStart", get_m_AutoStart, set_m_AutoStart);
		L.RegVar("m_Loop", get_m_Loop, set_m_Loop);
		L.RegVar("m_Volume", get_m_Volume, set_m_Volume);
		L.RegVar("m_Muted", get_m_Muted, set_m_Muted);
		L.RegVar("m_PlaybackRate", get_m_PlaybackRate, set_m_PlaybackRate);
		L.RegVar("m_Resample", get_m_Resample, set_m_Resample);
		L.RegVar("m_ResampleMode", get_m_ResampleMode, set_m_ResampleMode);
		L.RegVar("m_ResampleBufferSize", get_m_ResampleBufferSize, set_m_ResampleBufferSize);
		L.RegVar("m_StereoPacking", get_m_StereoPacking, set_m_StereoPacking);
		L.RegVar("m_AlphaPacking", get_m_AlphaPacking, set_m_AlphaPacking);
		L.RegVar("m_DisplayDebugStereoColorTint", get_m_DisplayDebugStereoColorTint, set_m_DisplayDebugStereoColorTint);
		L.RegVar("m_FilterMode", get_m_FilterMode, set_m_FilterMode);
		L.RegVar("m_WrapMode", get_m_WrapMode, set_m_WrapMode);
		L.RegVar("m_AnisoLevel", get_m_AnisoLevel, set_m_AnisoLevel);
		// A null setter makes the member read-only from Lua, so an assignment such as
		// player.FrameResampler = x has no setter to call and fails.
		L.RegVar("FrameResampler", get_FrameResampler, null);
		L.RegVar("Persistent", get_Persistent, set_Persistent);
		L.RegVar("VideoLayoutMapping", get_VideoLayoutMapping, set_VideoLayoutMapping);
		L.RegVar("Info", get_Info, null);
		L.RegVar("Control", get_Control, null);
		L.RegVar("Player", get_Player, null);
		L.RegVar("TextureProducer", get_TextureProducer, null);
		L.RegVar("Subtitles", get_Subtitles, null);
		L.RegVar("Events", get_Events, null);
		L.RegVar("VideoOpened", get_VideoOpened, null);
		L.RegVar("PauseMediaOnAppPause", get_PauseMediaOnAppPause, set_PauseMediaOnAppPause);
		L.RegVar("PlayMediaOnAppUnpause", get_PlayMediaOnAppUnpause, set_PlayMediaOnAppUnpause);
		L.RegVar("ForceFileFormat", get_ForceFileFormat, set_ForceFileFormat);
		L.RegVar("AudioHeadTransform", get_AudioHeadTransform, set_AudioHeadTransform);
		L.RegVar("AudioFocusEnabled", get_AudioFocusEnabled, set_AudioFocusEnabled);
		L.RegVar("AudioFocusOffLevelDB", get_AudioFocusOffLevelDB, set_AudioFocusOffLevelDB);
		L.RegVar("AudioFocusWidthDegrees", get_AudioFocusWidthDegrees, set_AudioFocusWidthDegrees);
		L.RegVar("AudioFocusTransform", get_AudioFocusTransform, set_AudioFocusTransform);
		L.RegVar("PlatformOptionsWindows", get_PlatformOptionsWindows, null);
		L.RegVar("PlatformOptionsMacOSX", get_PlatformOptionsMacOSX, null);
		L.RegVar("PlatformOptionsIOS", get_PlatformOptionsIOS, null);
		L.RegVar("PlatformOptionsTVOS", get_PlatformOptionsTVOS, null);
		L.RegVar("PlatformOptionsAndroid", get_PlatformOptionsAndroid, null);
		L.RegVar("PlatformOptionsWindowsPhone", get_PlatformOptionsWindowsPhone, null);
		L.RegVar("PlatformOptionsWindowsUWP", get_PlatformOptionsWindowsUWP, null);
		L.RegVar("PlatformOptionsWebGL", get_PlatformOptionsWebGL, null);
		L.RegVar("PlatformOptionsPS4", get_PlatformOptionsPS4, null);
		L.RegVar("SubtitlesEnabled", get_SubtitlesEnabled, null);
		L.RegVar("SubtitlePath", get_SubtitlePath, null);
		L.RegVar("SubtitleLocation", get_SubtitleLocation, null);
		// Registers a constructor for the ProcessExtractedFrame delegate type, so Lua can turn a
		// function into that delegate before handing it to ExtractFrameAsync.
		L.RegFunction("ProcessExtractedFrame", RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame);
		// Closes the class table; registrations made after this call would no longer belong to
		// MediaPlayer.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from the native Lua runtime under
	/// ahead-of-time compilation, where native code can only call back into static methods flagged
	/// this way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenVideoFromFile(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the argument count
			// including self; player:OpenVideoFromFile(loc, path) yields 3.
			int count = LuaDLL.lua_gettop(L);

			// Overloads are chosen by argument count alone, with no type test; with 3 values the
			// two-argument overload is used, and a wrong type in any slot raises a Lua error
			// instead of trying another overload.
			if (count == 3)
			{
				// CheckObject raises a Lua error when slot 1 is not a MediaPlayer, which happens
				// if the method is called with a dot instead of a colon.
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				// FileLocation is an enum, so it is read through the non-generic CheckObject with
				// the enum's type and then unboxed by the cast.
				RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation arg0 = (RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation));
				string arg1 = ToLua.CheckString(L, 3);
				// The bool result is returned to Lua unchanged, so the caller decides how to treat
				// a failed open.
				bool o = obj.OpenVideoFromFile(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				// Returning 1 tells Lua that exactly one value, the boolean just pushed, is the
				// call's result.
				return 1;
			}
			else if (count == 4)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation arg0 = (RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation));
				string arg1 = ToLua.CheckString(L, 3);
				// With 4 values on the stack, the extra flag in slot 4 selects the three-argument
				// overload of OpenVideoFromFile.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.OpenVideoFromFile(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other argument count, such as 2 or 5, raises a Lua error naming the method;
				// luaL_throw does not return normally, and the return only satisfies the C#
				// compiler.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.OpenVideoFromFile");
			}
		}
		catch (Exception e)
		{
			// Catching every exception here keeps managed exceptions from unwinding through the
			// native Lua frames; toluaL_exception re-raises it as a Lua error carrying the
			// exception text.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OpenVideoFromBuffer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				// The buffer comes from a Lua string or byte-array value in slot 2 and is
				// converted to a C# byte array before the player sees it.
				byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				bool o = obj.OpenVideoFromBuffer(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				// The 3-value form adds a flag from slot 3 and forwards it as the second argument
				// of OpenVideoFromBuffer.
				bool o = obj.OpenVideoFromBuffer(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.OpenVideoFromBuffer");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartOpenChunkedVideoFromBuffer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				// Lua numbers reach C# as doubles, so the size is cast to ulong; a value of
				// 1048576 becomes 1048576UL, and any fractional part is dropped by the cast.
				ulong arg0 = (ulong)LuaDLL.luaL_checknumber(L, 2);
				// This begins a chunked load whose later steps are AddChunkToVideoBuffer and
				// EndOpenChunkedVideoFromBuffer; the binding keeps nothing between those calls, so
				// the sequence is tracked only inside the MediaPlayer.
				bool o = obj.StartOpenChunkedVideoFromBuffer(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				ulong arg0 = (ulong)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				// The 3-value form passes the extra flag from slot 3 as the second argument.
				bool o = obj.StartOpenChunkedVideoFromBuffer(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.StartOpenChunkedVideoFromBuffer");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddChunkToVideoBuffer(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly 4 values are present: self, the
			// byte buffer and two numbers.
			ToLua.CheckArgsCount(L, 4);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			byte[] arg0 = ToLua.CheckByteBuffer(L, 2);
			// Both numeric arguments pass through double before becoming ulong, so values above
			// 2^53 cannot arrive exactly; for example, 9007199254740993 reaches C# as
			// 9007199254740992.
			ulong arg1 = (ulong)LuaDLL.luaL_checknumber(L, 3);
			ulong arg2 = (ulong)LuaDLL.luaL_checknumber(L, 4);
			// The chunk and both numbers go to the player in stack order, slot 2 to slot 4 mapping
			// to the first to third parameters.
			bool o = obj.AddChunkToVideoBuffer(arg0, arg1, arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndOpenChunkedVideoFromBuffer(IntPtr L)
	{
		try
		{
			// Only self is expected, so a call such as player:EndOpenChunkedVideoFromBuffer(true)
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// The boolean from the player is the only result handed back to the Lua caller.
			bool o = obj.EndOpenChunkedVideoFromBuffer();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EnableSubtitles(IntPtr L)
	{
		try
		{
			// Exactly self, a FileLocation and a path string are required; there is no shorter
			// overload for subtitles.
			ToLua.CheckArgsCount(L, 3);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation arg0 = (RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation));
			string arg1 = ToLua.CheckString(L, 3);
			// Its argument order matches OpenVideoFromFile: location first, then path.
			bool o = obj.EnableSubtitles(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DisableSubtitles(IntPtr L)
	{
		try
		{
			// Only self may be passed; DisableSubtitles takes no arguments.
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			obj.DisableSubtitles();
			// Returning 0 means the Lua call yields no values, matching the void C# method.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CloseVideo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// The player is closed immediately on the calling thread, since the binding adds no
			// queuing or deferral.
			obj.CloseVideo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// Play, Pause and Stop each accept only self and return nothing to Lua.
			obj.Play();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// Pause is forwarded directly, with no check on the player's current state.
			obj.Pause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// Stop, like Play and Pause, is forwarded with no state check at this layer.
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Rewind(IntPtr L)
	{
		try
		{
			// Rewind has a single overload, so the flag in slot 2 is required; player:Rewind()
			// fails the count check.
			ToLua.CheckArgsCount(L, 2);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Rewind(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlatform(IntPtr L)
	{
		try
		{
			// GetPlatform is static, so it expects zero arguments: MediaPlayer.GetPlatform()
			// works, while player:GetPlatform() pushes the player and fails the count check of 0.
			ToLua.CheckArgsCount(L, 0);
			RenderHeads.Media.AVProVideo.Platform o = RenderHeads.Media.AVProVideo.MediaPlayer.GetPlatform();
			// The Platform enum is pushed through the generic Push, which gives Lua an enum value
			// that can be compared with the registered enum constants.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurrentPlatformOptions(IntPtr L)
	{
		try
		{
			// GetCurrentPlatformOptions is an instance method, so here the single argument is
			// self.
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.PlatformOptions o = obj.GetCurrentPlatformOptions();
			// PushObject wraps the options object as userdata, so Lua reads and writes its members
			// through that type's own binding.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPath(IntPtr L)
	{
		try
		{
			// GetPath is static, so its one argument, the FileLocation, sits in slot 1 and no
			// player is passed.
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation arg0 = (RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation)ToLua.CheckObject(L, 1, typeof(RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation));
			string o = RenderHeads.Media.AVProVideo.MediaPlayer.GetPath(arg0);
			// The path string is pushed as a Lua string and is the single result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFilePath(IntPtr L)
	{
		try
		{
			// GetFilePath is also static and takes exactly two values: the path string in slot 1
			// and the FileLocation in slot 2.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The location comes second here, the reverse of OpenVideoFromFile and
			// EnableSubtitles, so callers must not reuse those argument orders.
			RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation arg1 = (RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation));
			string o = RenderHeads.Media.AVProVideo.MediaPlayer.GetFilePath(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreatePlatformMediaPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
			// The returned BaseMediaPlayer is pushed as a general object, so Lua sees it through
			// whatever binding its runtime type has.
			RenderHeads.Media.AVProVideo.BaseMediaPlayer o = obj.CreatePlatformMediaPlayer();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExtractFrameAsync(IntPtr L)
	{
		try
		{
			// ExtractFrameAsync has five overloads, told apart only by count from 3 to 7; each
			// adds one trailing argument to the previous form.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				// CheckDelegate accepts a delegate made by the ProcessExtractedFrame constructor
				// registered above, so Lua passes MediaPlayer.ProcessExtractedFrame(fn) in slot 3.
				RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame arg1 = (RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame)ToLua.CheckDelegate<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>(L, 3);
				obj.ExtractFrameAsync(arg0, arg1);
				// Nothing is pushed, because any result reaches Lua only through the delegate.
				return 0;
			}
			else if (count == 4)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame arg1 = (RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame)ToLua.CheckDelegate<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>(L, 3);
				// The number in slot 4 is narrowed from double to float; 1.5 stays exact, while a
				// value such as 0.1 becomes the nearest float.
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.ExtractFrameAsync(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame arg1 = (RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame)ToLua.CheckDelegate<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// With 5 values, slot 5 supplies a boolean as the fourth C# argument.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.ExtractFrameAsync(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame arg1 = (RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame)ToLua.CheckDelegate<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				// Casting to int drops any fraction toward zero; 2.9 in slot 6 reaches the player
				// as 2.
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.ExtractFrameAsync(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame arg1 = (RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame)ToLua.CheckDelegate<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				// The 7-value form is the longest, adding a second integer from slot 7; anything
				// past 7 values falls to the error branch.
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.ExtractFrameAsync(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				// Counts below 3 or above 7 end here with a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.ExtractFrameAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ExtractFrame(IntPtr L)
	{
		try
		{
			// ExtractFrame mirrors ExtractFrameAsync without the delegate, so its five overloads
			// run from 2 to 6 values.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				// The Texture2D in slot 2 is checked against its exact type; passing another
				// texture type raises a Lua error.
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0);
				// Texture2D is a sealed class, so PushSealed can push it using its static type
				// without a runtime type lookup.
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 3)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				// With 3 values, the number in slot 3 is narrowed to float as the second C#
				// argument.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0, arg1);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 4)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0, arg1, arg2);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 5)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				// The integer in slot 5 is truncated toward zero by the cast, so 4.7 becomes 4.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0, arg1, arg2, arg3);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 6)
			{
				RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)ToLua.CheckObject<RenderHeads.Media.AVProVideo.MediaPlayer>(L, 1);
				UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				// The 6-value form passes all five converted arguments; the pushed texture is the
				// one the player returns, whatever the caller passed in slot 2.
				UnityEngine.Texture2D o = obj.ExtractFrame(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				// Any count outside 2 to 6 raises a Lua error naming ExtractFrame.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: RenderHeads.Media.AVProVideo.MediaPlayer.ExtractFrame");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Lua calls __eq with both operands, so exactly two values are expected.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so nil turns into null instead of raising
			// an error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Because both sides are typed as UnityEngine.Object, Unity's overloaded == runs,
			// which treats a destroyed component as equal to null; if a value is not a
			// UnityEngine.Object, the cast throws and the catch turns that into a Lua error.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_VideoLocation(IntPtr L)
	{
		// o is declared before the try so that the catch block can pass whatever was read, or null
		// if reading failed, to the error helper.
		object o = null;

		try
		{
			// The getter reads self with ToObject, which does no type check; a nil self gives null
			// here.
			o = ToLua.ToObject(L, 1);
			// If self is a different type, this cast throws InvalidCastException; if it is null,
			// the field access below throws NullReferenceException, and both are caught.
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation ret = obj.m_VideoLocation;
			// The FileLocation enum is pushed with the generic Push so that Lua receives an enum
			// value and not a plain number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The extra arguments hand the error helper the object read so far together with a
			// message for the case where it is nil, so the message names m_VideoLocation.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_VideoLocation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_VideoPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			string ret = obj.m_VideoPath;
			// The path is returned as a Lua string; nothing is trimmed or resolved against
			// FileLocation at this layer.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_VideoPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AutoOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.m_AutoOpen;
			// Boolean fields are pushed as Lua booleans, so Lua tests them directly in if
			// statements.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoOpen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AutoStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.m_AutoStart;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Loop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.m_Loop;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Loop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			float ret = obj.m_Volume;
			// The float is widened to a double for Lua without loss; 0.5 arrives as exactly 0.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Volume on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Muted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.m_Muted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Muted on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_PlaybackRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			float ret = obj.m_PlaybackRate;
			// The playback rate float is widened to double, so Lua sees the exact stored value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PlaybackRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_Resample(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.m_Resample;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Resample on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ResampleMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.Resampler.ResampleMode ret = obj.m_ResampleMode;
			// ResampleMode is an enum nested in Resampler and is pushed as an enum value, like the
			// other enum getters.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ResampleMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_ResampleBufferSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			int ret = obj.m_ResampleBufferSize;
			// Integer fields use lua_pushinteger, so Lua receives a whole number and not a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ResampleBufferSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_StereoPacking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.StereoPacking ret = obj.m_StereoPacking;
			// StereoPacking and AlphaPacking are both enums pushed with the generic Push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StereoPacking on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AlphaPacking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.AlphaPacking ret = obj.m_AlphaPacking;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AlphaPacking on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_DisplayDebugStereoColorTint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.m_DisplayDebugStereoColorTint;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DisplayDebugStereoColorTint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_FilterMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			UnityEngine.FilterMode ret = obj.m_FilterMode;
			// The Unity FilterMode and TextureWrapMode enums go through the same generic Push as
			// the AVProVideo enums.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FilterMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_WrapMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			UnityEngine.TextureWrapMode ret = obj.m_WrapMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_WrapMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_m_AnisoLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			int ret = obj.m_AnisoLevel;
			// The aniso level is pushed as an integer exactly as stored; no range check happens
			// here.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AnisoLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FrameResampler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.Resampler ret = obj.FrameResampler;
			// The resampler is pushed as a general object, and this property has no setter
			// registered, so Lua can read it but not replace it.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FrameResampler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Persistent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.Persistent;
			// Persistent is a property, not a field, so reading it runs its C# getter.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Persistent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VideoLayoutMapping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.VideoMapping ret = obj.VideoLayoutMapping;
			// VideoMapping is an enum, so Push gives Lua an enum value and the matching setter
			// accepts only that enum type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VideoLayoutMapping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.IMediaInfo ret = obj.Info;
			// Info, Control, Player, TextureProducer and Subtitles are typed as interfaces, so
			// PushObject wraps whatever object implements them; each is read-only from Lua.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Info on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Control(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.IMediaControl ret = obj.Control;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Control on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Player(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.IMediaPlayer ret = obj.Player;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Player on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TextureProducer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.IMediaProducer ret = obj.TextureProducer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextureProducer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Subtitles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.IMediaSubtitles ret = obj.Subtitles;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Subtitles on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Events(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.MediaPlayerEvent ret = obj.Events;
			// The events object is pushed as userdata, and Lua adds listeners through that
			// object's own binding since the property has no setter.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Events on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VideoOpened(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.VideoOpened;
			// VideoOpened is read-only from Lua and is pushed as a boolean.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VideoOpened on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PauseMediaOnAppPause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.PauseMediaOnAppPause;
			// This property has both a getter and setter registered, so Lua may read or change it.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PauseMediaOnAppPause on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayMediaOnAppUnpause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.PlayMediaOnAppUnpause;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayMediaOnAppUnpause on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ForceFileFormat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.FileFormat ret = obj.ForceFileFormat;
			// ForceFileFormat is an enum property whose setter, further down, accepts only a
			// FileFormat value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceFileFormat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioHeadTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			UnityEngine.Transform ret = obj.AudioHeadTransform;
			// The Transform is pushed with the generic Push, which handles a Unity object
			// reference whether or not it is set.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioHeadTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioFocusEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool ret = obj.AudioFocusEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioFocusOffLevelDB(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The decibel level is pushed as a number; no clamping happens at this layer.
			float ret = obj.AudioFocusOffLevelDB;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusOffLevelDB on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioFocusWidthDegrees(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The angle is pushed as a plain number, with the unit implied only by the property
			// name.
			float ret = obj.AudioFocusWidthDegrees;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusWidthDegrees on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AudioFocusTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			UnityEngine.Transform ret = obj.AudioFocusTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsWindows(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// Each PlatformOptions getter pushes that platform's options object as userdata; all
			// nine are read-only references from Lua.
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsWindows ret = obj.PlatformOptionsWindows;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsWindows on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsMacOSX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The macOS options follow the same read-only pattern as the Windows options.
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsMacOSX ret = obj.PlatformOptionsMacOSX;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsMacOSX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsIOS(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsIOS ret = obj.PlatformOptionsIOS;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsIOS on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsTVOS(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The tvOS options object is pushed the same way as the other platform options.
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsTVOS ret = obj.PlatformOptionsTVOS;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsTVOS on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsAndroid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The Android options object is reached the same way; only its own members can be
			// changed from Lua.
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsAndroid ret = obj.PlatformOptionsAndroid;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsAndroid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsWindowsPhone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsWindowsPhone ret = obj.PlatformOptionsWindowsPhone;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsWindowsPhone on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsWindowsUWP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The UWP options are exposed separately from the Windows and Windows Phone options.
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsWindowsUWP ret = obj.PlatformOptionsWindowsUWP;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsWindowsUWP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsWebGL(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsWebGL ret = obj.PlatformOptionsWebGL;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsWebGL on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlatformOptionsPS4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The PS4 options getter is the last of the nine platform option accessors.
			RenderHeads.Media.AVProVideo.MediaPlayer.OptionsPS4 ret = obj.PlatformOptionsPS4;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlatformOptionsPS4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubtitlesEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// SubtitlesEnabled has no setter registered; from Lua the state changes only through
			// EnableSubtitles and DisableSubtitles.
			bool ret = obj.SubtitlesEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SubtitlesEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubtitlePath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// SubtitlePath is read-only and is set only through EnableSubtitles.
			string ret = obj.SubtitlePath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SubtitlePath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubtitleLocation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// SubtitleLocation reports the FileLocation given to EnableSubtitles and cannot be
			// assigned from Lua.
			RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation ret = obj.SubtitleLocation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SubtitleLocation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_VideoLocation(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read self from slot 1 with ToObject, so a nil or wrong-typed self surfaces
			// as an exception caught below and not as an argument error.
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The new value must be a FileLocation enum; assigning a plain number from Lua fails
			// the CheckObject type test.
			RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation arg0 = (RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.MediaPlayer.FileLocation));
			obj.m_VideoLocation = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_VideoLocation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_VideoPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// CheckString requires a string in slot 2, so an assignment of another value type
			// raises an error before the field is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.m_VideoPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_VideoPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AutoOpen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The new flag is read from slot 2 and stored as is; nothing else on the player
			// changes in this binding.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_AutoOpen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoOpen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AutoStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_AutoStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AutoStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Loop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Loop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Loop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The volume is narrowed from double to float and stored without clamping, so a value
			// such as 1.5 is kept as 1.5.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_Volume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Volume on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Muted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Muted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Muted on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_PlaybackRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The rate is narrowed to float; any range rules belong to the player.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_PlaybackRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_PlaybackRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_Resample(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_Resample = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Resample on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ResampleMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// Only a ResampleMode enum value is accepted in slot 2.
			RenderHeads.Media.AVProVideo.Resampler.ResampleMode arg0 = (RenderHeads.Media.AVProVideo.Resampler.ResampleMode)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.Resampler.ResampleMode));
			obj.m_ResampleMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ResampleMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_ResampleBufferSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The buffer size is truncated toward zero by the int cast, so assigning 2.9 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_ResampleBufferSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_ResampleBufferSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_StereoPacking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// StereoPacking and AlphaPacking setters each require their own enum type, so one
			// cannot be assigned to the other.
			RenderHeads.Media.AVProVideo.StereoPacking arg0 = (RenderHeads.Media.AVProVideo.StereoPacking)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.StereoPacking));
			obj.m_StereoPacking = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_StereoPacking on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AlphaPacking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			RenderHeads.Media.AVProVideo.AlphaPacking arg0 = (RenderHeads.Media.AVProVideo.AlphaPacking)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.AlphaPacking));
			obj.m_AlphaPacking = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AlphaPacking on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_DisplayDebugStereoColorTint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_DisplayDebugStereoColorTint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_DisplayDebugStereoColorTint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_FilterMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The filter mode must be a UnityEngine.FilterMode enum value.
			UnityEngine.FilterMode arg0 = (UnityEngine.FilterMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.FilterMode));
			obj.m_FilterMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FilterMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_WrapMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The wrap mode must be a UnityEngine.TextureWrapMode enum value.
			UnityEngine.TextureWrapMode arg0 = (UnityEngine.TextureWrapMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.TextureWrapMode));
			obj.m_WrapMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_WrapMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_m_AnisoLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The level is truncated to int and stored with no range check here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.m_AnisoLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_AnisoLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Persistent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Assigning Persistent runs the C# property setter, so any side effects in that setter
			// happen during the Lua assignment.
			obj.Persistent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Persistent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VideoLayoutMapping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The value must be a VideoMapping enum; the property setter then runs on the player.
			RenderHeads.Media.AVProVideo.VideoMapping arg0 = (RenderHeads.Media.AVProVideo.VideoMapping)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.VideoMapping));
			obj.VideoLayoutMapping = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VideoLayoutMapping on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PauseMediaOnAppPause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PauseMediaOnAppPause = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PauseMediaOnAppPause on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayMediaOnAppUnpause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.PlayMediaOnAppUnpause = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayMediaOnAppUnpause on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ForceFileFormat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// Only a FileFormat enum value is accepted.
			RenderHeads.Media.AVProVideo.FileFormat arg0 = (RenderHeads.Media.AVProVideo.FileFormat)ToLua.CheckObject(L, 2, typeof(RenderHeads.Media.AVProVideo.FileFormat));
			obj.ForceFileFormat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceFileFormat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AudioHeadTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The generic CheckObject tests slot 2 against Transform before the property setter
			// runs.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.AudioHeadTransform = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioHeadTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AudioFocusEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AudioFocusEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusEnabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AudioFocusOffLevelDB(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The decibel value is narrowed to float and passed to the property setter.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AudioFocusOffLevelDB = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusOffLevelDB on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AudioFocusWidthDegrees(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.AudioFocusWidthDegrees = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusWidthDegrees on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AudioFocusTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			RenderHeads.Media.AVProVideo.MediaPlayer obj = (RenderHeads.Media.AVProVideo.MediaPlayer)o;
			// The focus transform is checked and stored the same way as AudioHeadTransform.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.AudioFocusTransform = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AudioFocusTransform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(IntPtr L)
	{
		try
		{
			// This is the Lua-callable constructor for the ProcessExtractedFrame delegate: slot 1
			// holds the function and an optional slot 2 holds a self table.
			int count = LuaDLL.lua_gettop(L);
			// The function is required, so calling the constructor with no arguments or a
			// non-function raises an error here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With only the function, the delegate calls it directly; this is the form for a plain
			// function.
			if (count == 1)
			{
				// DelegateTraits builds a C# delegate that calls the Lua function when the player
				// invokes the callback.
				var del = DelegateTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Create(func);
				ToLua.Push(L, del);
			}
			else
			{
				// Any count other than 1 treats slot 2 as a table, which the delegate passes as
				// self so that method-style Lua functions receive their object; extra values past
				// slot 2 are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				var del = DelegateTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Create(func, self);
				ToLua.Push(L, del);
			}

			// Both branches push exactly one delegate, so the constructor always returns one value
			// on success.
			return 1;
		}
		catch (Exception e)
		{
			// A failure while reading the function or the table is reported to Lua as an error,
			// with no delegate pushed.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
