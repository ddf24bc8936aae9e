/*
 * Converts script functions into typed .NET delegates for web-image callbacks, Unity VideoPlayer
 * events, AVPro media events, a string-pair action, a log filter, and DOTween getters and setters.
 * Each factory method has three outcomes. With no function it returns a do-nothing delegate.
 * Otherwise it returns a delegate bound to the wrapper's Call or to CallWithSelf, which passes the
 * stored self table first. Every nested wrapper runs BeginPCall, pushes the arguments in parameter
 * order, runs PCall, reads any return value, and then runs EndPCall. The Check_ and Push_ helpers
 * forward a delegate type and a stack position to TypeChecker or ToLua.
 */
using System;
using LuaInterface;
public partial class DelegateFactory 
{
	/// <summary>
	/// Builds an OnRequestSpriteCompleteDelegate from a script function, and flag decides whether
	/// self is passed on. self is ignored when func is null or flag is false, because those paths
	/// never hand it to a wrapper.
	/// </summary>
	public Gear.GWebManager.OnRequestSpriteCompleteDelegate Gear_GWebManager_OnRequestSpriteCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// With no function, this returns a delegate that accepts the Sprite and does nothing, so
		// the result of this factory is never null.
		if(func == null)
		{
			Gear.GWebManager.OnRequestSpriteCompleteDelegate fn = delegate(UnityEngine.Sprite param0) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Without self, the wrapper is built from func alone and the delegate binds to Call,
			// which pushes only the Sprite.
			DelegateFactory.Gear_GWebManager_OnRequestSpriteCompleteDelegate_Event target = new DelegateFactory.Gear_GWebManager_OnRequestSpriteCompleteDelegate_Event(func);
			Gear.GWebManager.OnRequestSpriteCompleteDelegate result = target.Call;
			// Delegate.Method is the MethodInfo of Call here, so the wrapper records which of its
			// two entry points the returned delegate targets.
			target.method = result.Method;
			return result;
		}
		else
		{
			// With flag set, self is stored in the wrapper and the delegate binds to CallWithSelf,
			// so the script receives self before the Sprite.
			DelegateFactory.Gear_GWebManager_OnRequestSpriteCompleteDelegate_Event target = new DelegateFactory.Gear_GWebManager_OnRequestSpriteCompleteDelegate_Event(func,self);
			Gear.GWebManager.OnRequestSpriteCompleteDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Answers whether the value at position pos can be taken as this delegate type;
	/// TypeChecker.CheckDelegateType makes the decision.
	/// </summary>
	private bool Check_Gear_GWebManager_OnRequestSpriteCompleteDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GWebManager.OnRequestSpriteCompleteDelegate), L, pos);
	}
	/// <summary>
	/// Goes the opposite way from the factory: it pushes an existing delegate through ToLua.Push
	/// instead of wrapping a script function.
	/// </summary>
	private void Push_Gear_GWebManager_OnRequestSpriteCompleteDelegate(IntPtr L, Gear.GWebManager.OnRequestSpriteCompleteDelegate o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Uses the same three-way choice as the sprite factory, for a callback whose single argument
	/// is a GBaseLoader.
	/// </summary>
	public Gear.GWebManager.OnRequestTextureErrorDelegate Gear_GWebManager_OnRequestTextureErrorDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// A null func gives a no-op that takes the loader, not a null delegate.
			Gear.GWebManager.OnRequestTextureErrorDelegate fn = delegate(GBaseLoader param0) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// The plain wrapper has no self, and the loader is the only value the script will
			// receive.
			DelegateFactory.Gear_GWebManager_OnRequestTextureErrorDelegate_Event target = new DelegateFactory.Gear_GWebManager_OnRequestTextureErrorDelegate_Event(func);
			Gear.GWebManager.OnRequestTextureErrorDelegate result = target.Call;
			// This records Call's MethodInfo on the wrapper, as every branch bound to Call does.
			target.method = result.Method;
			return result;
		}
		else
		{
			// self and the loader both reach the script, with self first.
			DelegateFactory.Gear_GWebManager_OnRequestTextureErrorDelegate_Event target = new DelegateFactory.Gear_GWebManager_OnRequestTextureErrorDelegate_Event(func,self);
			Gear.GWebManager.OnRequestTextureErrorDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the texture-error delegate type at pos.
	/// </summary>
	private bool Check_Gear_GWebManager_OnRequestTextureErrorDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GWebManager.OnRequestTextureErrorDelegate), L, pos);
	}
	/// <summary>
	/// Pushes the texture-error delegate through ToLua.Push.
	/// </summary>
	private void Push_Gear_GWebManager_OnRequestTextureErrorDelegate(IntPtr L, Gear.GWebManager.OnRequestTextureErrorDelegate o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to a callback that receives a finished Texture2D.
	/// </summary>
	public Gear.GWebManager.OnRequestTextureCompleteDelegate Gear_GWebManager_OnRequestTextureCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op ignores the texture.
			Gear.GWebManager.OnRequestTextureCompleteDelegate fn = delegate(UnityEngine.Texture2D param0) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Binds to Call, so the texture is the script's first and only argument.
			DelegateFactory.Gear_GWebManager_OnRequestTextureCompleteDelegate_Event target = new DelegateFactory.Gear_GWebManager_OnRequestTextureCompleteDelegate_Event(func);
			Gear.GWebManager.OnRequestTextureCompleteDelegate result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds to CallWithSelf, so the script's parameters are self and then the texture.
			DelegateFactory.Gear_GWebManager_OnRequestTextureCompleteDelegate_Event target = new DelegateFactory.Gear_GWebManager_OnRequestTextureCompleteDelegate_Event(func,self);
			Gear.GWebManager.OnRequestTextureCompleteDelegate result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the texture-complete delegate type at pos.
	/// </summary>
	private bool Check_Gear_GWebManager_OnRequestTextureCompleteDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GWebManager.OnRequestTextureCompleteDelegate), L, pos);
	}
	/// <summary>
	/// Pushes the texture-complete delegate through ToLua.Push.
	/// </summary>
	private void Push_Gear_GWebManager_OnRequestTextureCompleteDelegate(IntPtr L, Gear.GWebManager.OnRequestTextureCompleteDelegate o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to VideoPlayer.EventHandler, whose only argument is the VideoPlayer
	/// passed to the handler.
	/// </summary>
	public UnityEngine.Video.VideoPlayer.EventHandler UnityEngine_Video_VideoPlayer_EventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op accepts the player and returns at once.
			UnityEngine.Video.VideoPlayer.EventHandler fn = delegate(UnityEngine.Video.VideoPlayer param0) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Without self, the script receives just the player.
			DelegateFactory.UnityEngine_Video_VideoPlayer_EventHandler_Event target = new DelegateFactory.UnityEngine_Video_VideoPlayer_EventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.EventHandler result = target.Call;
			// result.Method is read after the delegate exists, because the MethodInfo comes from
			// the bound delegate itself.
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, the script receives self and the player.
			DelegateFactory.UnityEngine_Video_VideoPlayer_EventHandler_Event target = new DelegateFactory.UnityEngine_Video_VideoPlayer_EventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.EventHandler result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the VideoPlayer.EventHandler type at pos.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_EventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.EventHandler), L, pos);
	}
	/// <summary>
	/// Pushes a VideoPlayer.EventHandler through ToLua.Push.
	/// </summary>
	private void Push_UnityEngine_Video_VideoPlayer_EventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.EventHandler o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to VideoPlayer.ErrorEventHandler, which passes the player and a
	/// string.
	/// </summary>
	public UnityEngine.Video.VideoPlayer.ErrorEventHandler UnityEngine_Video_VideoPlayer_ErrorEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op discards both the player and the string.
			UnityEngine.Video.VideoPlayer.ErrorEventHandler fn = delegate(UnityEngine.Video.VideoPlayer param0, string param1) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Binds to Call, so the script's parameters are the player and then the string.
			DelegateFactory.UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target = new DelegateFactory.UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.ErrorEventHandler result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds to CallWithSelf, so the script sees three values in this order: self, the
			// player, the string.
			DelegateFactory.UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event target = new DelegateFactory.UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.ErrorEventHandler result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the ErrorEventHandler type at pos.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_ErrorEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), L, pos);
	}
	/// <summary>
	/// Pushes an ErrorEventHandler through ToLua.Push.
	/// </summary>
	private void Push_UnityEngine_Video_VideoPlayer_ErrorEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.ErrorEventHandler o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to VideoPlayer.TimeEventHandler, which passes the player and a
	/// double.
	/// </summary>
	public UnityEngine.Video.VideoPlayer.TimeEventHandler UnityEngine_Video_VideoPlayer_TimeEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op ignores the player and the time value.
			UnityEngine.Video.VideoPlayer.TimeEventHandler fn = delegate(UnityEngine.Video.VideoPlayer param0, double param1) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Without self, the script's parameters are the player and the double.
			DelegateFactory.UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target = new DelegateFactory.UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.TimeEventHandler result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, self comes before the player and the double.
			DelegateFactory.UnityEngine_Video_VideoPlayer_TimeEventHandler_Event target = new DelegateFactory.UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.TimeEventHandler result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the TimeEventHandler type at pos.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_TimeEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), L, pos);
	}
	/// <summary>
	/// Pushes a TimeEventHandler through ToLua.Push.
	/// </summary>
	private void Push_UnityEngine_Video_VideoPlayer_TimeEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.TimeEventHandler o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to VideoPlayer.FrameReadyEventHandler, which passes the player and
	/// a long.
	/// </summary>
	public UnityEngine.Video.VideoPlayer.FrameReadyEventHandler UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op ignores the player and the long.
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler fn = delegate(UnityEngine.Video.VideoPlayer param0, long param1) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Binds to Call, which pushes the player and then the long.
			DelegateFactory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target = new DelegateFactory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func);
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds to CallWithSelf, which prepends self.
			DelegateFactory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event target = new DelegateFactory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(func,self);
			UnityEngine.Video.VideoPlayer.FrameReadyEventHandler result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the FrameReadyEventHandler type at pos.
	/// </summary>
	private bool Check_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), L, pos);
	}
	/// <summary>
	/// Pushes a FrameReadyEventHandler through ToLua.Push.
	/// </summary>
	private void Push_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(IntPtr L, UnityEngine.Video.VideoPlayer.FrameReadyEventHandler o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to AVPro's ProcessExtractedFrame, a single-Texture2D callback with
	/// the same shape as the texture-complete one above but a distinct delegate type.
	/// </summary>
	public RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op ignores the extracted frame texture.
			RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame fn = delegate(UnityEngine.Texture2D param0) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Without self, the texture is the script's only argument.
			DelegateFactory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event target = new DelegateFactory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event(func);
			RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, self precedes the texture.
			DelegateFactory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event target = new DelegateFactory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event(func,self);
			RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the ProcessExtractedFrame type at pos.
	/// </summary>
	private bool Check_RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame), L, pos);
	}
	/// <summary>
	/// Pushes a ProcessExtractedFrame through ToLua.Push.
	/// </summary>
	private void Push_RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(IntPtr L, RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to a three-argument UnityAction taking a MediaPlayer, an event type
	/// and an error code. Inside the wrapper both enum arguments are pushed as System.Enum.
	/// </summary>
	public UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op drops all three arguments.
			UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> fn = delegate(RenderHeads.Media.AVProVideo.MediaPlayer param0, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType param1, RenderHeads.Media.AVProVideo.ErrorCode param2) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Binds to Call, so the script's parameters are the player, the event type and the
			// error code, in that order.
			DelegateFactory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event(func);
			UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds to CallWithSelf, which shifts the three values one place right behind self.
			DelegateFactory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event(func,self);
			UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks this three-argument UnityAction type at pos.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>), L, pos);
	}
	/// <summary>
	/// Pushes this three-argument UnityAction through ToLua.Push.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(IntPtr L, UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to UnityAction&lt;string, string&gt;.
	/// </summary>
	public UnityEngine.Events.UnityAction<string, string> UnityEngine_Events_UnityAction_string_string(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op ignores both strings.
			UnityEngine.Events.UnityAction<string, string> fn = delegate(string param0, string param1) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Without self, the two strings arrive in delegate order.
			DelegateFactory.UnityEngine_Events_UnityAction_string_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_string_Event(func);
			UnityEngine.Events.UnityAction<string, string> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, the script gets self and then the two strings.
			DelegateFactory.UnityEngine_Events_UnityAction_string_string_Event target = new DelegateFactory.UnityEngine_Events_UnityAction_string_string_Event(func,self);
			UnityEngine.Events.UnityAction<string, string> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the UnityAction&lt;string, string&gt; type at pos.
	/// </summary>
	private bool Check_UnityEngine_Events_UnityAction_string_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string, string>), L, pos);
	}
	/// <summary>
	/// Pushes a UnityAction&lt;string, string&gt; through ToLua.Push.
	/// </summary>
	private void Push_UnityEngine_Events_UnityAction_string_string(IntPtr L, UnityEngine.Events.UnityAction<string, string> o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to Func&lt;LogType, object, bool&gt;, the first delegate here that
	/// returns a value to its caller.
	/// </summary>
	public Func<UnityEngine.LogType, object, bool> System_Func_UnityEngine_LogType_object_bool(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// With no function, the delegate answers false for every log type and object.
			Func<UnityEngine.LogType, object, bool> fn = delegate(UnityEngine.LogType param0, object param1) 
			{
				return false;
			};
			return fn;
		}
		else if(!flag)
		{
			// The bool that a caller receives is whatever Call reads back from the script after it
			// runs.
			DelegateFactory.System_Func_UnityEngine_LogType_object_bool_Event target = new DelegateFactory.System_Func_UnityEngine_LogType_object_bool_Event(func);
			Func<UnityEngine.LogType, object, bool> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds to CallWithSelf, so self is passed before the log type and the object, and the
			// bool is read back the same way.
			DelegateFactory.System_Func_UnityEngine_LogType_object_bool_Event target = new DelegateFactory.System_Func_UnityEngine_LogType_object_bool_Event(func,self);
			Func<UnityEngine.LogType, object, bool> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the Func&lt;LogType, object, bool&gt; type at pos.
	/// </summary>
	private bool Check_System_Func_UnityEngine_LogType_object_bool(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Func<UnityEngine.LogType, object, bool>), L, pos);
	}
	/// <summary>
	/// Pushes a Func&lt;LogType, object, bool&gt; through ToLua.Push.
	/// </summary>
	private void Push_System_Func_UnityEngine_LogType_object_bool(IntPtr L, Func<UnityEngine.LogType, object, bool> o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to a DOTween float getter, which takes no arguments and returns the
	/// current value.
	/// </summary>
	public DG.Tweening.Core.DOGetter<float> DG_Tweening_Core_DOGetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// With no function, every read yields 0F.
			DG.Tweening.Core.DOGetter<float> fn = delegate() 
			{
			return 0F;
			};
			return fn;
		}
		else if(!flag)
		{
			// Without self, the script is called with no arguments at all.
			DelegateFactory.DG_Tweening_Core_DOGetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func);
			DG.Tweening.Core.DOGetter<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, self is the only argument the getter's script receives.
			DelegateFactory.DG_Tweening_Core_DOGetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_float_Event(func,self);
			DG.Tweening.Core.DOGetter<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the DOGetter&lt;float&gt; type at pos.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOGetter_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<float>), L, pos);
	}
	/// <summary>
	/// Pushes a DOGetter&lt;float&gt; through ToLua.Push.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_float(IntPtr L, DG.Tweening.Core.DOGetter<float> o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to a DOTween float setter, which receives the new value.
	/// </summary>
	public DG.Tweening.Core.DOSetter<float> DG_Tweening_Core_DOSetter_float(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// With no function, each written value is discarded.
			DG.Tweening.Core.DOSetter<float> fn = delegate(float param0) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Binds to Call, so the new value is the script's only argument.
			DelegateFactory.DG_Tweening_Core_DOSetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func);
			DG.Tweening.Core.DOSetter<float> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds to CallWithSelf, so the script gets self and then the new value.
			DelegateFactory.DG_Tweening_Core_DOSetter_float_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_float_Event(func,self);
			DG.Tweening.Core.DOSetter<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the DOSetter&lt;float&gt; type at pos.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_float(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<float>), L, pos);
	}
	/// <summary>
	/// Pushes a DOSetter&lt;float&gt; through ToLua.Push.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_float(IntPtr L, DG.Tweening.Core.DOSetter<float> o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to a DOTween double getter.
	/// </summary>
	public DG.Tweening.Core.DOGetter<double> DG_Tweening_Core_DOGetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			DG.Tweening.Core.DOGetter<double> fn = delegate() 
			{
			// The int literal 0 becomes 0.0 through the double return type.
			return 0;
			};
			return fn;
		}
		else if(!flag)
		{
			// Binds to Call, which returns the script's number without narrowing.
			DelegateFactory.DG_Tweening_Core_DOGetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func);
			DG.Tweening.Core.DOGetter<double> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds to CallWithSelf, with self as the sole argument.
			DelegateFactory.DG_Tweening_Core_DOGetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_double_Event(func,self);
			DG.Tweening.Core.DOGetter<double> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the DOGetter&lt;double&gt; type at pos.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOGetter_double(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<double>), L, pos);
	}
	/// <summary>
	/// Pushes a DOGetter&lt;double&gt; through ToLua.Push.
	/// </summary>
	private void Push_DG_Tweening_Core_DOGetter_double(IntPtr L, DG.Tweening.Core.DOGetter<double> o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to a DOTween double setter.
	/// </summary>
	public DG.Tweening.Core.DOSetter<double> DG_Tweening_Core_DOSetter_double(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// The no-op discards the double.
			DG.Tweening.Core.DOSetter<double> fn = delegate(double param0) 
			{
				return;
			};
			return fn;
		}
		else if(!flag)
		{
			// Without self, the double is the script's only argument.
			DelegateFactory.DG_Tweening_Core_DOSetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func);
			DG.Tweening.Core.DOSetter<double> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// With self, self comes before the double.
			DelegateFactory.DG_Tweening_Core_DOSetter_double_Event target = new DelegateFactory.DG_Tweening_Core_DOSetter_double_Event(func,self);
			DG.Tweening.Core.DOSetter<double> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}
	/// <summary>
	/// Checks the DOSetter&lt;double&gt; type at pos.
	/// </summary>
	private bool Check_DG_Tweening_Core_DOSetter_double(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<double>), L, pos);
	}
	/// <summary>
	/// Pushes a DOSetter&lt;double&gt; through ToLua.Push.
	/// </summary>
	private void Push_DG_Tweening_Core_DOSetter_double(IntPtr L, DG.Tweening.Core.DOSetter<double> o)
	{
		ToLua.Push(L, o);
	}
	/// <summary>
	/// Adapts a script function to a DOTween int getter, whose result is truncated from the
	/// script's number inside the wrapper.
	/// </summary>
	public DG.Tweening.Core.DOGetter<int> DG_Tweening_Core_DOGetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		if(func == null)
		{
			// With no function, every read yields 0.
			DG.Tweening.Core.DOGetter<int> fn = delegate() 
			{
			return 0;
			};
			return fn;
		}
		else if(!flag)
		{
			// Binds to Call, so the value comes back through the (int) cast in the wrapper.
			DelegateFactory.DG_Tweening_Core_DOGetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func);
			DG.Tweening.Core.DOGetter<int> result = target.Call;
			target.method = result.Method;
			return result;
		}
		else
		{
			// Binds to CallWithSelf, with self as the only argument and the same (int) conversion.
			DelegateFactory.DG_Tweening_Core_DOGetter_int_Event target = new DelegateFactory.DG_Tweening_Core_DOGetter_int_Event(func,self);
			DG.Tweening.Core.DOGetter<int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}

	/// <summary>
	/// Wraps a script function as GWebManager.OnRequestSpriteCompleteDelegate.
	/// </summary>
	sealed class Gear_GWebManager_OnRequestSpriteCompleteDelegate_Event : LuaDelegate
	{
		/// <summary>
		/// This constructor leaves self unset. The factory's non-self path uses it and pairs it
		/// with Call, which never reads self.
		/// </summary>
		public Gear_GWebManager_OnRequestSpriteCompleteDelegate_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// Stores self through the base class, and CallWithSelf reads it back as this.self.
		/// </summary>
		public Gear_GWebManager_OnRequestSpriteCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The sprite is pushed between BeginPCall and PCall, so it becomes the script function's
		/// argument. Nothing is read back before EndPCall because the delegate returns void.
		/// </summary>
		public void Call(UnityEngine.Sprite param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self is pushed before the sprite, so the script function sees (self, sprite), matching a
		/// method defined with colon syntax on the self table.
		/// </summary>
		public void CallWithSelf(UnityEngine.Sprite param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GWebManager.OnRequestTextureErrorDelegate.
	/// </summary>
	sealed class Gear_GWebManager_OnRequestTextureErrorDelegate_Event : LuaDelegate
	{
		public Gear_GWebManager_OnRequestTextureErrorDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GWebManager_OnRequestTextureErrorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// This is the only wrapper here that pushes its argument with PushObject instead of Push.
		/// </summary>
		public void Call(GBaseLoader param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Pushes self first, then the loader through PushObject, as in Call.
		/// </summary>
		public void CallWithSelf(GBaseLoader param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GWebManager.OnRequestTextureCompleteDelegate.
	/// </summary>
	sealed class Gear_GWebManager_OnRequestTextureCompleteDelegate_Event : LuaDelegate
	{
		public Gear_GWebManager_OnRequestTextureCompleteDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GWebManager_OnRequestTextureCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The texture goes through Push, unlike the loader in the texture-error wrapper.
		/// </summary>
		public void Call(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self then texture, so the script's first parameter is self.
		/// </summary>
		public void CallWithSelf(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as VideoPlayer.EventHandler.
	/// </summary>
	sealed class UnityEngine_Video_VideoPlayer_EventHandler_Event : LuaDelegate
	{
		public UnityEngine_Video_VideoPlayer_EventHandler_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Video_VideoPlayer_EventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The VideoPlayer passed to the handler is pushed as the sole argument.
		/// </summary>
		public void Call(UnityEngine.Video.VideoPlayer param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self then player.
		/// </summary>
		public void CallWithSelf(UnityEngine.Video.VideoPlayer param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as VideoPlayer.ErrorEventHandler.
	/// </summary>
	sealed class UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event : LuaDelegate
	{
		public UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Video_VideoPlayer_ErrorEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes the player and then the string, in parameter order, so the script's first
		/// parameter is the player.
		/// </summary>
		public void Call(UnityEngine.Video.VideoPlayer param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Pushes three values: self, the player and the string.
		/// </summary>
		public void CallWithSelf(UnityEngine.Video.VideoPlayer param0, string param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as VideoPlayer.TimeEventHandler.
	/// </summary>
	sealed class UnityEngine_Video_VideoPlayer_TimeEventHandler_Event : LuaDelegate
	{
		public UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Video_VideoPlayer_TimeEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The double is pushed after the player, following parameter order.
		/// </summary>
		public void Call(UnityEngine.Video.VideoPlayer param0, double param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self, player, double.
		/// </summary>
		public void CallWithSelf(UnityEngine.Video.VideoPlayer param0, double param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as VideoPlayer.FrameReadyEventHandler.
	/// </summary>
	sealed class UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event : LuaDelegate
	{
		public UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Video_VideoPlayer_FrameReadyEventHandler_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The player is pushed and then the long value.
		/// </summary>
		public void Call(UnityEngine.Video.VideoPlayer param0, long param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self, player, long.
		/// </summary>
		public void CallWithSelf(UnityEngine.Video.VideoPlayer param0, long param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as AVPro's MediaPlayer.ProcessExtractedFrame.
	/// </summary>
	sealed class RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event : LuaDelegate
	{
		public RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event(LuaFunction func) : base(func) { }
		public RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Same push sequence as the texture-complete wrapper, with the extracted frame as the
		/// single argument.
		/// </summary>
		public void Call(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self then the extracted frame.
		/// </summary>
		public void CallWithSelf(UnityEngine.Texture2D param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as UnityAction&lt;MediaPlayer, MediaPlayerEvent.EventType, ErrorCode&gt;.
	/// </summary>
	sealed class UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Both enum values are cast to System.Enum, which boxes them. Overload resolution
		/// therefore treats them as Enum rather than as their own enum types. The MediaPlayer is
		/// pushed first, without a cast.
		/// </summary>
		public void Call(RenderHeads.Media.AVProVideo.MediaPlayer param0, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType param1, RenderHeads.Media.AVProVideo.ErrorCode param2)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push((Enum)param1);
			func.Push((Enum)param2);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Four pushes in order: self, the player, the event type and the error code.
		/// </summary>
		public void CallWithSelf(RenderHeads.Media.AVProVideo.MediaPlayer param0, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType param1, RenderHeads.Media.AVProVideo.ErrorCode param2)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.Push((Enum)param1);
			func.Push((Enum)param2);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as UnityAction&lt;string, string&gt;.
	/// </summary>
	sealed class UnityEngine_Events_UnityAction_string_string_Event : LuaDelegate
	{
		public UnityEngine_Events_UnityAction_string_string_Event(LuaFunction func) : base(func) { }
		public UnityEngine_Events_UnityAction_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The two strings are pushed in the order the UnityAction supplies them.
		/// </summary>
		public void Call(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self, then both strings.
		/// </summary>
		public void CallWithSelf(string param0, string param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as Func&lt;LogType, object, bool&gt;.
	/// </summary>
	sealed class System_Func_UnityEngine_LogType_object_bool_Event : LuaDelegate
	{
		public System_Func_UnityEngine_LogType_object_bool_Event(LuaFunction func) : base(func) { }
		public System_Func_UnityEngine_LogType_object_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The LogType goes through the Enum cast like the AVPro enums. The bool is read with
		/// CheckBoolean after PCall and before EndPCall, so it is taken before the call is closed.
		/// </summary>
		public bool Call(UnityEngine.LogType param0, object param1)
		{
			func.BeginPCall();
			func.Push((Enum)param0);
			func.Push(param1);
			func.PCall();
			bool __ret = func.CheckBoolean();
			func.EndPCall();
			return __ret;
		}
		/// <summary>
		/// Same as Call, but self is pushed first, so the script sees (self, log type, object) and
		/// its answer is read back in the same place.
		/// </summary>
		public bool CallWithSelf(UnityEngine.LogType param0, object param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push((Enum)param0);
			func.Push(param1);
			func.PCall();
			bool __ret = func.CheckBoolean();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;float&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Nothing is pushed because the getter has no parameters. The returned number is narrowed
		/// by the float cast; for example, 0.1 becomes the nearest float, about 0.100000001.
		/// </summary>
		public float Call()
		{
			func.BeginPCall();
			func.PCall();
			float __ret = (float)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
		/// <summary>
		/// self is the only argument, and the result is narrowed to float exactly as in Call.
		/// </summary>
		public float CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			float __ret = (float)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;float&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_float_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The new value is the script's only argument, and nothing is read back.
		/// </summary>
		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self, then the new value.
		/// </summary>
		public void CallWithSelf(float param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;double&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// There is no cast here, so the number returned by CheckNumber is kept at full precision.
		/// </summary>
		public double Call()
		{
			func.BeginPCall();
			func.PCall();
			double __ret = func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
		/// <summary>
		/// self is the sole argument, and the result is returned unchanged.
		/// </summary>
		public double CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			double __ret = func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;double&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_double_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_double_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes the double setter's new value as the script's only argument.
		/// </summary>
		public void Call(double param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// self, then the new value.
		/// </summary>
		public void CallWithSelf(double param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;int&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_int_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The (int) cast truncates toward zero. A script returning 2.9 gives 2, and one returning
		/// -2.9 gives -2.
		/// </summary>
		public int Call()
		{
			func.BeginPCall();
			func.PCall();
			int __ret = (int)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
		/// <summary>
		/// Pushes self as the only argument, with the same truncation toward zero on the result.
		/// </summary>
		public int CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			int __ret = (int)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
	}
}
