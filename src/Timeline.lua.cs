/*
 * Exposes the engine's TimelinePlayable behaviour to Lua through ToLua. Register declares the
 * class with PlayableBehaviour as its base and attaches each static callback under a Lua name.
 * Each callback checks the argument count, reads typed values from the Lua stack by position,
 * calls the matching engine member and returns how many results it pushed. Any C# exception is
 * turned into a Lua error rather than propagating.
 */
using System;
using LuaInterface;

public class UnityEngine_Timeline_TimelinePlayableWrap {

	public UnityEngine_Timeline_TimelinePlayableWrap() {
	}


	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction between them lands
	/// on the TimelinePlayable class table; "New" maps to the constructor callback below.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(UnityEngine.Timeline.TimelinePlayable), typeof(UnityEngine.Playables.PlayableBehaviour), null);
		L.RegFunction("Create", (LuaCSFunction)Create);
		L.RegFunction("Compile", (LuaCSFunction)Compile);
		L.RegFunction("PrepareFrame", (LuaCSFunction)PrepareFrame);
		L.RegFunction("New", (LuaCSFunction)_CreateUnityEngine_Timeline_TimelinePlayable);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Timeline_TimelinePlayable(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; for example, New(x) has a count of 1 and
			// reaches the throw below.
			if (count == 0)
			{
				UnityEngine.Timeline.TimelinePlayable obj = new UnityEngine.Timeline.TimelinePlayable();
				ToLua.PushObject(L, obj);
				return 1;
			}
			
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Timeline.TimelinePlayable.New");
		}
		catch(Exception e) {
			// toluaL_exception reports the caught exception to Lua as an error, the same pattern
			// each callback in this class uses.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Create(IntPtr L) {
		try {
			// Create is static, so there is no self slot: the five engine arguments sit at stack
			// positions 1 to 5.
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 1);
			System.Collections.Generic.IEnumerable<UnityEngine.Timeline.TrackAsset> arg1 = (System.Collections.Generic.IEnumerable<UnityEngine.Timeline.TrackAsset>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<UnityEngine.Timeline.TrackAsset>>(L, 2);
			UnityEngine.GameObject arg2 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
			UnityEngine.Playables.ScriptPlayable<UnityEngine.Timeline.TimelinePlayable> o = UnityEngine.Timeline.TimelinePlayable.Create(arg0, arg1, arg2, arg3, arg4);
			// The result is a ScriptPlayable struct, pushed as a value, and the single return
			// value tells Lua there is one result.
			ToLua.PushValue<UnityEngine.Playables.ScriptPlayable<UnityEngine.Timeline.TimelinePlayable>>(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Compile(IntPtr L) {
		try {
			// Position 1 holds the instance, so Compile's six parameters plus self give the count
			// of 7.
			ToLua.CheckArgsCount(L, 7);
			UnityEngine.Timeline.TimelinePlayable obj = (UnityEngine.Timeline.TimelinePlayable)ToLua.CheckObject<UnityEngine.Timeline.TimelinePlayable>(L, 1);
			UnityEngine.Playables.PlayableGraph arg0 = StackTraits<UnityEngine.Playables.PlayableGraph>.Check(L, 2);
			UnityEngine.Playables.Playable arg1 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 3);
			System.Collections.Generic.IEnumerable<UnityEngine.Timeline.TrackAsset> arg2 = (System.Collections.Generic.IEnumerable<UnityEngine.Timeline.TrackAsset>)ToLua.CheckObject<System.Collections.Generic.IEnumerable<UnityEngine.Timeline.TrackAsset>>(L, 4);
			UnityEngine.GameObject arg3 = (UnityEngine.GameObject)ToLua.CheckObject(L, 5, typeof(UnityEngine.GameObject));
			bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
			bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
			obj.Compile(arg0, arg1, arg2, arg3, arg4, arg5);
			// Compile returns nothing to Lua, hence zero results.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PrepareFrame(IntPtr L) {
		try {
			// As with Compile, self plus the Playable and FrameData arguments make 3.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Timeline.TimelinePlayable obj = (UnityEngine.Timeline.TimelinePlayable)ToLua.CheckObject<UnityEngine.Timeline.TimelinePlayable>(L, 1);
			UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
			UnityEngine.Playables.FrameData arg1 = StackTraits<UnityEngine.Playables.FrameData>.Check(L, 3);
			obj.PrepareFrame(arg0, arg1);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
