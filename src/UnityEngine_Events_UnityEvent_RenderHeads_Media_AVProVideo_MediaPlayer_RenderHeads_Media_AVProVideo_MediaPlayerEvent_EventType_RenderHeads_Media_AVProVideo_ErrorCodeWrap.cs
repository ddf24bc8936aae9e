/*
 * Exposes a three-argument UnityEvent carrying a MediaPlayer, a MediaPlayerEvent.EventType and an
 * ErrorCode to Lua under base UnityEventBase. Lua can only subscribe and unsubscribe: Register
 * binds AddListener and RemoveListener but no Invoke and no tostring, so Lua code cannot raise
 * this event through this wrapper. Both callbacks check for exactly two arguments, take the event
 * from slot 1 and a UnityAction with the same three type arguments from slot 2, and forward to the
 * matching UnityEvent method. They return 0 values and route any exception through
 * LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class UnityEngine_Events_UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCodeWrap
{
	public static void Register(LuaState L)
	{
		// The third argument sets the flat name the generic event class gets on the Lua side, in
		// place of the nested generic type name.
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode");
		L.RegFunction("AddListener", new LuaCSFunction(AddListener));
		L.RegFunction("RemoveListener", new LuaCSFunction(RemoveListener));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddListener(IntPtr L)
	{
		try
		{
			// Two values are expected: the event and a Lua function or delegate that CheckDelegate
			// can turn into the three-parameter UnityAction.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> obj = (UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>(L, 1);
			// The delegate's parameter types must match the event's exactly (MediaPlayer,
			// EventType, ErrorCode), because the event is typed on those three.
			UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> arg0 = (UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>(L, 2);
			obj.AddListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveListener(IntPtr L)
	{
		try
		{
			// RemoveListener requires the same two-argument shape as AddListener; the delegate
			// read from slot 2 is handed to the event's own RemoveListener.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> obj = (UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckObject<UnityEngine.Events.UnityEvent<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>(L, 1);
			UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> arg0 = (UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>)ToLua.CheckDelegate<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>(L, 2);
			obj.RemoveListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
