/*
 * Builds .NET delegates whose bodies run Lua script functions, so that script code can hand
 * callbacks to file loading, loader queues, web requests, atlas lookup, UI resizing, publishing
 * init, Android runnables and window enumeration. Each delegate type gets three members. A public
 * factory turns a LuaFunction, plus an optional LuaTable, into the delegate. A private Check_
 * method asks TypeChecker whether a Lua stack slot can serve as that delegate type. A private
 * Push_ method puts such a delegate onto the Lua stack. Each factory binds to a nested sealed
 * LuaDelegate subclass, whose Call or CallWithSelf methods forward the delegate's arguments to the
 * script function.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class DelegateFactory
{
	/// <summary>
	/// Picks one of three outcomes: a do-nothing delegate when func is null, a delegate bound to
	/// CallWithSelf when flag is true, or a delegate bound to Call otherwise. Every other factory
	/// in this file follows the same three-way pattern, so a change to the pattern here should be
	/// repeated in all of them.
	/// </summary>
	public Gear.GFileManager.OnLoadQueueCompleteDelegate Gear_GFileManager_OnLoadQueueCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function still yields a real delegate, so native code can invoke the result
		// without checking for null. A new empty delegate is made on each call, and invoking it
		// has no effect.
		if (func == null)
		{
			Gear.GFileManager.OnLoadQueueCompleteDelegate onLoadQueueCompleteDelegate = delegate
			{
			};
			return onLoadQueueCompleteDelegate;
		}
		// With flag true, the wrapper keeps self and passes it to the script function ahead of the
		// native arguments. With flag false, self is ignored even if it is not null, because only
		// the one-argument constructor is used.
		if (flag)
		{
			Gear_GFileManager_OnLoadQueueCompleteDelegate_Event @event = new Gear_GFileManager_OnLoadQueueCompleteDelegate_Event(func, self);
			Gear.GFileManager.OnLoadQueueCompleteDelegate result = @event.CallWithSelf;
			// The MethodInfo of whichever wrapper method the delegate is bound to, CallWithSelf
			// here, is stored in the inherited method field of the wrapper before the delegate is
			// returned.
			@event.method = result.Method;
			return result;
		}
		// Without flag, the wrapper has no self, so the bound Call method passes only the
		// delegate's own arguments to the script function.
		Gear_GFileManager_OnLoadQueueCompleteDelegate_Event event2 = new Gear_GFileManager_OnLoadQueueCompleteDelegate_Event(func);
		Gear.GFileManager.OnLoadQueueCompleteDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	/// <summary>
	/// Delegates to TypeChecker with the exact delegate type, so the check is made against this
	/// delegate's signature and not against delegates in general. L is the Lua state and pos is the
	/// stack slot being inspected.
	/// </summary>
	private bool Check_Gear_GFileManager_OnLoadQueueCompleteDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnLoadQueueCompleteDelegate), L, pos);
	}

	/// <summary>
	/// The cast to Delegate makes the compiler pick the ToLua.Push overload that takes a Delegate,
	/// whatever the concrete delegate type is. Every Push_ method in this file uses the same cast.
	/// </summary>
	private void Push_Gear_GFileManager_OnLoadQueueCompleteDelegate(IntPtr L, Gear.GFileManager.OnLoadQueueCompleteDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Same pattern as the first factory. Here the resulting delegate carries a float, which the
	/// bound wrapper method pushes to the script function as its only native argument.
	/// </summary>
	public Gear.GFileManager.OnResLoadQueueProgressDelegate Gear_GFileManager_OnResLoadQueueProgressDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Gear.GFileManager.OnResLoadQueueProgressDelegate onResLoadQueueProgressDelegate = delegate
			{
			};
			return onResLoadQueueProgressDelegate;
		}
		if (flag)
		{
			Gear_GFileManager_OnResLoadQueueProgressDelegate_Event @event = new Gear_GFileManager_OnResLoadQueueProgressDelegate_Event(func, self);
			Gear.GFileManager.OnResLoadQueueProgressDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		Gear_GFileManager_OnResLoadQueueProgressDelegate_Event event2 = new Gear_GFileManager_OnResLoadQueueProgressDelegate_Event(func);
		Gear.GFileManager.OnResLoadQueueProgressDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_Gear_GFileManager_OnResLoadQueueProgressDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnResLoadQueueProgressDelegate), L, pos);
	}

	private void Push_Gear_GFileManager_OnResLoadQueueProgressDelegate(IntPtr L, Gear.GFileManager.OnResLoadQueueProgressDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Parameterless completion delegate. The flag and null handling match the other factories, and
	/// the bound wrapper passes either nothing or only self.
	/// </summary>
	public Gear.GFileManager.OnResLoadQueueCompleteDelegate Gear_GFileManager_OnResLoadQueueCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Gear.GFileManager.OnResLoadQueueCompleteDelegate onResLoadQueueCompleteDelegate = delegate
			{
			};
			return onResLoadQueueCompleteDelegate;
		}
		if (flag)
		{
			Gear_GFileManager_OnResLoadQueueCompleteDelegate_Event @event = new Gear_GFileManager_OnResLoadQueueCompleteDelegate_Event(func, self);
			Gear.GFileManager.OnResLoadQueueCompleteDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		Gear_GFileManager_OnResLoadQueueCompleteDelegate_Event event2 = new Gear_GFileManager_OnResLoadQueueCompleteDelegate_Event(func);
		Gear.GFileManager.OnResLoadQueueCompleteDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_Gear_GFileManager_OnResLoadQueueCompleteDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnResLoadQueueCompleteDelegate), L, pos);
	}

	private void Push_Gear_GFileManager_OnResLoadQueueCompleteDelegate(IntPtr L, Gear.GFileManager.OnResLoadQueueCompleteDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Float-carrying progress delegate. With flag true and self t, invoking the delegate with
	/// 0.25f runs the script function as f(t, 0.25). Without flag, the same invocation runs
	/// f(0.25).
	/// </summary>
	public Gear.GFileManager.OnProgressDelegate Gear_GFileManager_OnProgressDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Gear.GFileManager.OnProgressDelegate onProgressDelegate = delegate
			{
			};
			return onProgressDelegate;
		}
		if (flag)
		{
			Gear_GFileManager_OnProgressDelegate_Event @event = new Gear_GFileManager_OnProgressDelegate_Event(func, self);
			Gear.GFileManager.OnProgressDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		Gear_GFileManager_OnProgressDelegate_Event event2 = new Gear_GFileManager_OnProgressDelegate_Event(func);
		Gear.GFileManager.OnProgressDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_Gear_GFileManager_OnProgressDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnProgressDelegate), L, pos);
	}

	private void Push_Gear_GFileManager_OnProgressDelegate(IntPtr L, Gear.GFileManager.OnProgressDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Parameterless completion delegate. This is one of several factories in this file whose
	/// wrapper's Call uses the LuaFunction's own Call shortcut instead of an explicit push
	/// sequence.
	/// </summary>
	public Gear.GFileManager.OnCompleteDelegate Gear_GFileManager_OnCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Gear.GFileManager.OnCompleteDelegate onCompleteDelegate = delegate
			{
			};
			return onCompleteDelegate;
		}
		if (flag)
		{
			Gear_GFileManager_OnCompleteDelegate_Event @event = new Gear_GFileManager_OnCompleteDelegate_Event(func, self);
			Gear.GFileManager.OnCompleteDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		Gear_GFileManager_OnCompleteDelegate_Event event2 = new Gear_GFileManager_OnCompleteDelegate_Event(func);
		Gear.GFileManager.OnCompleteDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_Gear_GFileManager_OnCompleteDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnCompleteDelegate), L, pos);
	}

	private void Push_Gear_GFileManager_OnCompleteDelegate(IntPtr L, Gear.GFileManager.OnCompleteDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Parameterless per-item completion delegate. Apart from the delegate and wrapper types, it is
	/// built the same way as the queue-completion factories above.
	/// </summary>
	public Gear.GFileManager.OnItemCompleteDelegate Gear_GFileManager_OnItemCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Gear.GFileManager.OnItemCompleteDelegate onItemCompleteDelegate = delegate
			{
			};
			return onItemCompleteDelegate;
		}
		if (flag)
		{
			Gear_GFileManager_OnItemCompleteDelegate_Event @event = new Gear_GFileManager_OnItemCompleteDelegate_Event(func, self);
			Gear.GFileManager.OnItemCompleteDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		Gear_GFileManager_OnItemCompleteDelegate_Event event2 = new Gear_GFileManager_OnItemCompleteDelegate_Event(func);
		Gear.GFileManager.OnItemCompleteDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_Gear_GFileManager_OnItemCompleteDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnItemCompleteDelegate), L, pos);
	}

	private void Push_Gear_GFileManager_OnItemCompleteDelegate(IntPtr L, Gear.GFileManager.OnItemCompleteDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Loader-queue completion delegate, with no arguments. The null case returns an empty
	/// GLoaderQueue.OnLoadCompleteDelegate rather than a shared instance.
	/// </summary>
	public GLoaderQueue.OnLoadCompleteDelegate GLoaderQueue_OnLoadCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			GLoaderQueue.OnLoadCompleteDelegate onLoadCompleteDelegate = delegate
			{
			};
			return onLoadCompleteDelegate;
		}
		if (flag)
		{
			GLoaderQueue_OnLoadCompleteDelegate_Event @event = new GLoaderQueue_OnLoadCompleteDelegate_Event(func, self);
			GLoaderQueue.OnLoadCompleteDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		GLoaderQueue_OnLoadCompleteDelegate_Event event2 = new GLoaderQueue_OnLoadCompleteDelegate_Event(func);
		GLoaderQueue.OnLoadCompleteDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_GLoaderQueue_OnLoadCompleteDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(GLoaderQueue.OnLoadCompleteDelegate), L, pos);
	}

	private void Push_GLoaderQueue_OnLoadCompleteDelegate(IntPtr L, GLoaderQueue.OnLoadCompleteDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Loader-queue progress delegate. Its wrapper forwards one float, pushed as a plain value and
	/// not through PushObject.
	/// </summary>
	public GLoaderQueue.OnLoadProgressDelegate GLoaderQueue_OnLoadProgressDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			GLoaderQueue.OnLoadProgressDelegate onLoadProgressDelegate = delegate
			{
			};
			return onLoadProgressDelegate;
		}
		if (flag)
		{
			GLoaderQueue_OnLoadProgressDelegate_Event @event = new GLoaderQueue_OnLoadProgressDelegate_Event(func, self);
			GLoaderQueue.OnLoadProgressDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		GLoaderQueue_OnLoadProgressDelegate_Event event2 = new GLoaderQueue_OnLoadProgressDelegate_Event(func);
		GLoaderQueue.OnLoadProgressDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_GLoaderQueue_OnLoadProgressDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(GLoaderQueue.OnLoadProgressDelegate), L, pos);
	}

	private void Push_GLoaderQueue_OnLoadProgressDelegate(IntPtr L, GLoaderQueue.OnLoadProgressDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Loader-queue error delegate. Its wrapper forwards the GBaseLoader argument through
	/// PushObject, so the script receives the loader object itself.
	/// </summary>
	public GLoaderQueue.OnLoadErrorDelegate GLoaderQueue_OnLoadErrorDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			GLoaderQueue.OnLoadErrorDelegate onLoadErrorDelegate = delegate
			{
			};
			return onLoadErrorDelegate;
		}
		if (flag)
		{
			GLoaderQueue_OnLoadErrorDelegate_Event @event = new GLoaderQueue_OnLoadErrorDelegate_Event(func, self);
			GLoaderQueue.OnLoadErrorDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		GLoaderQueue_OnLoadErrorDelegate_Event event2 = new GLoaderQueue_OnLoadErrorDelegate_Event(func);
		GLoaderQueue.OnLoadErrorDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_GLoaderQueue_OnLoadErrorDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(GLoaderQueue.OnLoadErrorDelegate), L, pos);
	}

	private void Push_GLoaderQueue_OnLoadErrorDelegate(IntPtr L, GLoaderQueue.OnLoadErrorDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Wraps a script function as Unity's AndroidJavaRunnable. This delegate has no parameters, so
	/// the bound wrapper passes either nothing or only self.
	/// </summary>
	public AndroidJavaRunnable UnityEngine_AndroidJavaRunnable(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			AndroidJavaRunnable androidJavaRunnable = delegate
			{
			};
			return androidJavaRunnable;
		}
		if (flag)
		{
			UnityEngine_AndroidJavaRunnable_Event @event = new UnityEngine_AndroidJavaRunnable_Event(func, self);
			AndroidJavaRunnable result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		UnityEngine_AndroidJavaRunnable_Event event2 = new UnityEngine_AndroidJavaRunnable_Event(func);
		AndroidJavaRunnable result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_UnityEngine_AndroidJavaRunnable(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(AndroidJavaRunnable), L, pos);
	}

	private void Push_UnityEngine_AndroidJavaRunnable(IntPtr L, AndroidJavaRunnable o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Unlike the void delegates in this file, WNDENUMPROC returns a bool, so every path must yield
	/// a value: the null default returns one directly, and the wrapper methods read one back from
	/// the script.
	/// </summary>
	public PCSdkWan360.WNDENUMPROC PCSdkWan360_WNDENUMPROC(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// The default takes the IntPtr and uint arguments and returns false for any input,
			// since a bool-returning delegate cannot be an empty body.
			PCSdkWan360.WNDENUMPROC wNDENUMPROC = (IntPtr param0, uint param1) => false;
			return wNDENUMPROC;
		}
		if (flag)
		{
			PCSdkWan360_WNDENUMPROC_Event @event = new PCSdkWan360_WNDENUMPROC_Event(func, self);
			PCSdkWan360.WNDENUMPROC result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		PCSdkWan360_WNDENUMPROC_Event event2 = new PCSdkWan360_WNDENUMPROC_Event(func);
		PCSdkWan360.WNDENUMPROC result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_PCSdkWan360_WNDENUMPROC(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(PCSdkWan360.WNDENUMPROC), L, pos);
	}

	private void Push_PCSdkWan360_WNDENUMPROC(IntPtr L, PCSdkWan360.WNDENUMPROC o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Same construction as the PCSdkWan360 factory, but for the PCSdkWanwf delegate and wrapper
	/// types. The null default again returns false for any arguments.
	/// </summary>
	public PCSdkWanwf.WNDENUMPROC PCSdkWanwf_WNDENUMPROC(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			PCSdkWanwf.WNDENUMPROC wNDENUMPROC = (IntPtr param0, uint param1) => false;
			return wNDENUMPROC;
		}
		if (flag)
		{
			PCSdkWanwf_WNDENUMPROC_Event @event = new PCSdkWanwf_WNDENUMPROC_Event(func, self);
			PCSdkWanwf.WNDENUMPROC result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		PCSdkWanwf_WNDENUMPROC_Event event2 = new PCSdkWanwf_WNDENUMPROC_Event(func);
		PCSdkWanwf.WNDENUMPROC result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_PCSdkWanwf_WNDENUMPROC(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(PCSdkWanwf.WNDENUMPROC), L, pos);
	}

	private void Push_PCSdkWanwf_WNDENUMPROC(IntPtr L, PCSdkWanwf.WNDENUMPROC o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Same construction as the other two WNDENUMPROC factories, bound to the PCSdkThunder types.
	/// The wrapper returns the script's boolean result to the native caller.
	/// </summary>
	public PCSdkThunder.WNDENUMPROC PCSdkThunder_WNDENUMPROC(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			PCSdkThunder.WNDENUMPROC wNDENUMPROC = (IntPtr param0, uint param1) => false;
			return wNDENUMPROC;
		}
		if (flag)
		{
			PCSdkThunder_WNDENUMPROC_Event @event = new PCSdkThunder_WNDENUMPROC_Event(func, self);
			PCSdkThunder.WNDENUMPROC result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		PCSdkThunder_WNDENUMPROC_Event event2 = new PCSdkThunder_WNDENUMPROC_Event(func);
		PCSdkThunder.WNDENUMPROC result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_PCSdkThunder_WNDENUMPROC(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(PCSdkThunder.WNDENUMPROC), L, pos);
	}

	private void Push_PCSdkThunder_WNDENUMPROC(IntPtr L, PCSdkThunder.WNDENUMPROC o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Parameterless init-completion delegate. The result is a PublishManager.OnInitComplete whose
	/// body forwards to the script function, or does nothing when func is null.
	/// </summary>
	public PublishManager.OnInitComplete PublishManager_OnInitComplete(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			PublishManager.OnInitComplete onInitComplete = delegate
			{
			};
			return onInitComplete;
		}
		if (flag)
		{
			PublishManager_OnInitComplete_Event @event = new PublishManager_OnInitComplete_Event(func, self);
			PublishManager.OnInitComplete result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		PublishManager_OnInitComplete_Event event2 = new PublishManager_OnInitComplete_Event(func);
		PublishManager.OnInitComplete result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_PublishManager_OnInitComplete(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(PublishManager.OnInitComplete), L, pos);
	}

	private void Push_PublishManager_OnInitComplete(IntPtr L, PublishManager.OnInitComplete o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Parameterless screen-size-change delegate. It is built the same way as the other void
	/// factories, with the wrapper chosen by flag.
	/// </summary>
	public UIRoot.OnChangeScreenSizeComplete UIRoot_OnChangeScreenSizeComplete(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			UIRoot.OnChangeScreenSizeComplete onChangeScreenSizeComplete = delegate
			{
			};
			return onChangeScreenSizeComplete;
		}
		if (flag)
		{
			UIRoot_OnChangeScreenSizeComplete_Event @event = new UIRoot_OnChangeScreenSizeComplete_Event(func, self);
			UIRoot.OnChangeScreenSizeComplete result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		UIRoot_OnChangeScreenSizeComplete_Event event2 = new UIRoot_OnChangeScreenSizeComplete_Event(func);
		UIRoot.OnChangeScreenSizeComplete result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_UIRoot_OnChangeScreenSizeComplete(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(UIRoot.OnChangeScreenSizeComplete), L, pos);
	}

	private void Push_UIRoot_OnChangeScreenSizeComplete(IntPtr L, UIRoot.OnChangeScreenSizeComplete o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Atlas lookup delegate. Its wrapper forwards an AtlasInfo through PushObject, so a null or
	/// live AtlasInfo reaches the script as an object.
	/// </summary>
	public AtlasManager.OnGetAtlasComplete AtlasManager_OnGetAtlasComplete(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			AtlasManager.OnGetAtlasComplete onGetAtlasComplete = delegate
			{
			};
			return onGetAtlasComplete;
		}
		if (flag)
		{
			AtlasManager_OnGetAtlasComplete_Event @event = new AtlasManager_OnGetAtlasComplete_Event(func, self);
			AtlasManager.OnGetAtlasComplete result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		AtlasManager_OnGetAtlasComplete_Event event2 = new AtlasManager_OnGetAtlasComplete_Event(func);
		AtlasManager.OnGetAtlasComplete result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_AtlasManager_OnGetAtlasComplete(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(AtlasManager.OnGetAtlasComplete), L, pos);
	}

	private void Push_AtlasManager_OnGetAtlasComplete(IntPtr L, AtlasManager.OnGetAtlasComplete o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Text-request completion delegate. Its wrapper forwards a string with Push, so the script
	/// receives the response text as its first argument after any self.
	/// </summary>
	public Gear.GWebManager.OnRequestTextCompleteDelegate Gear_GWebManager_OnRequestTextCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Gear.GWebManager.OnRequestTextCompleteDelegate onRequestTextCompleteDelegate = delegate
			{
			};
			return onRequestTextCompleteDelegate;
		}
		if (flag)
		{
			Gear_GWebManager_OnRequestTextCompleteDelegate_Event @event = new Gear_GWebManager_OnRequestTextCompleteDelegate_Event(func, self);
			Gear.GWebManager.OnRequestTextCompleteDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		Gear_GWebManager_OnRequestTextCompleteDelegate_Event event2 = new Gear_GWebManager_OnRequestTextCompleteDelegate_Event(func);
		Gear.GWebManager.OnRequestTextCompleteDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_Gear_GWebManager_OnRequestTextCompleteDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GWebManager.OnRequestTextCompleteDelegate), L, pos);
	}

	private void Push_Gear_GWebManager_OnRequestTextCompleteDelegate(IntPtr L, Gear.GWebManager.OnRequestTextCompleteDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Text-request error delegate. Like the loader-queue error delegate, its wrapper hands the
	/// script a GBaseLoader through PushObject instead of an error string.
	/// </summary>
	public Gear.GWebManager.OnRequestTextErrorDelegate Gear_GWebManager_OnRequestTextErrorDelegate(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			Gear.GWebManager.OnRequestTextErrorDelegate onRequestTextErrorDelegate = delegate
			{
			};
			return onRequestTextErrorDelegate;
		}
		if (flag)
		{
			Gear_GWebManager_OnRequestTextErrorDelegate_Event @event = new Gear_GWebManager_OnRequestTextErrorDelegate_Event(func, self);
			Gear.GWebManager.OnRequestTextErrorDelegate result = @event.CallWithSelf;
			@event.method = result.Method;
			return result;
		}
		Gear_GWebManager_OnRequestTextErrorDelegate_Event event2 = new Gear_GWebManager_OnRequestTextErrorDelegate_Event(func);
		Gear.GWebManager.OnRequestTextErrorDelegate result2 = event2.Call;
		event2.method = result2.Method;
		return result2;
	}

	private bool Check_Gear_GWebManager_OnRequestTextErrorDelegate(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(Gear.GWebManager.OnRequestTextErrorDelegate), L, pos);
	}

	private void Push_Gear_GWebManager_OnRequestTextErrorDelegate(IntPtr L, Gear.GWebManager.OnRequestTextErrorDelegate o)
	{
		ToLua.Push(L, (Delegate)o);
	}

	/// <summary>
	/// Wraps a script function as GFileManager.OnLoadQueueCompleteDelegate.
	/// </summary>
	sealed class Gear_GFileManager_OnLoadQueueCompleteDelegate_Event : LuaDelegate
	{
		/// <summary>
		/// The one-argument constructor leaves self unset in the base class. Only Call should be
		/// used with a wrapper built this way, because CallWithSelf would push that unset self.
		/// </summary>
		public Gear_GFileManager_OnLoadQueueCompleteDelegate_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// The two-argument constructor stores self for CallWithSelf. The factories only use it
		/// when flag is true.
		/// </summary>
		public Gear_GFileManager_OnLoadQueueCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// With no arguments to forward, the LuaFunction's own Call is enough, and no explicit
		/// begin, push and end steps are needed.
		/// </summary>
		public void Call()
		{
			func.Call();
		}
		/// <summary>
		/// Runs the function in the begin, push, call, end order that LuaFunction expects. Self is
		/// pushed even though the delegate has no parameters, so the script sees it as its only
		/// argument, as in t:f().
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			// Starts the function with the one pushed value; EndPCall then closes the call that
			// BeginPCall opened.
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GFileManager.OnResLoadQueueProgressDelegate.
	/// </summary>
	sealed class Gear_GFileManager_OnResLoadQueueProgressDelegate_Event : LuaDelegate
	{
		public Gear_GFileManager_OnResLoadQueueProgressDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GFileManager_OnResLoadQueueProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Forwards the float as the only argument. For example, invoking the delegate with 0.5f
		/// calls the script function as f(0.5).
		/// </summary>
		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Self is pushed before the float, so the script receives it as its first parameter,
		/// matching Lua's colon-call form t:f(0.5).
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
	/// Wraps a script function as GFileManager.OnResLoadQueueCompleteDelegate.
	/// </summary>
	sealed class Gear_GFileManager_OnResLoadQueueCompleteDelegate_Event : LuaDelegate
	{
		public Gear_GFileManager_OnResLoadQueueCompleteDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GFileManager_OnResLoadQueueCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Parameterless forward through the LuaFunction's Call shortcut; self is never passed on
		/// this path.
		/// </summary>
		public void Call()
		{
			func.Call();
		}
		/// <summary>
		/// Pushes only self, so a script method written as function t:done() receives t as self.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GFileManager.OnProgressDelegate.
	/// </summary>
	sealed class Gear_GFileManager_OnProgressDelegate_Event : LuaDelegate
	{
		public Gear_GFileManager_OnProgressDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GFileManager_OnProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Progress value forwarded unchanged: a delegate call with 1.0f reaches the script as
		/// f(1.0).
		/// </summary>
		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Argument order on the stack is self, then the float. Swapping the two pushes would hand
		/// the script the float where it expects self.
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
	/// Wraps a script function as GFileManager.OnCompleteDelegate.
	/// </summary>
	sealed class Gear_GFileManager_OnCompleteDelegate_Event : LuaDelegate
	{
		public Gear_GFileManager_OnCompleteDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GFileManager_OnCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// No-argument completion forwards straight to the script function with nothing pushed.
		/// </summary>
		public void Call()
		{
			func.Call();
		}
		/// <summary>
		/// Same self-only sequence as the other parameterless wrappers; EndPCall must follow PCall
		/// to close the call.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GFileManager.OnItemCompleteDelegate.
	/// </summary>
	sealed class Gear_GFileManager_OnItemCompleteDelegate_Event : LuaDelegate
	{
		public Gear_GFileManager_OnItemCompleteDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GFileManager_OnItemCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Uses the Call shortcut; any return values from the script are ignored because the
		/// delegate returns void.
		/// </summary>
		public void Call()
		{
			func.Call();
		}
		/// <summary>
		/// Self is the single argument the script receives.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GLoaderQueue.OnLoadCompleteDelegate.
	/// </summary>
	sealed class GLoaderQueue_OnLoadCompleteDelegate_Event : LuaDelegate
	{
		public GLoaderQueue_OnLoadCompleteDelegate_Event(LuaFunction func) : base(func) { }
		public GLoaderQueue_OnLoadCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Queue completion with no native arguments forwards via the Call shortcut.
		/// </summary>
		public void Call()
		{
			func.Call();
		}
		/// <summary>
		/// Pushes self as the lone argument before calling.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GLoaderQueue.OnLoadProgressDelegate.
	/// </summary>
	sealed class GLoaderQueue_OnLoadProgressDelegate_Event : LuaDelegate
	{
		public GLoaderQueue_OnLoadProgressDelegate_Event(LuaFunction func) : base(func) { }
		public GLoaderQueue_OnLoadProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The float goes through Push as a number, not through PushObject.
		/// </summary>
		public void Call(float param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Script sees (self, progress) in that order.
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
	/// Wraps a script function as GLoaderQueue.OnLoadErrorDelegate.
	/// </summary>
	sealed class GLoaderQueue_OnLoadErrorDelegate_Event : LuaDelegate
	{
		public GLoaderQueue_OnLoadErrorDelegate_Event(LuaFunction func) : base(func) { }
		public GLoaderQueue_OnLoadErrorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// PushObject is used because GBaseLoader is a reference type the script must receive as an
		/// object, unlike the float and string values pushed elsewhere in this file.
		/// </summary>
		public void Call(GBaseLoader param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Script receives self first, then the failing loader object.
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
	/// Wraps a script function as AndroidJavaRunnable.
	/// </summary>
	sealed class UnityEngine_AndroidJavaRunnable_Event : LuaDelegate
	{
		public UnityEngine_AndroidJavaRunnable_Event(LuaFunction func) : base(func) { }
		public UnityEngine_AndroidJavaRunnable_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Runnable body: calls the script with no arguments.
		/// </summary>
		public void Call()
		{
			func.Call();
		}
		/// <summary>
		/// Self is passed so a table method can serve as the runnable.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as PCSdkWan360.WNDENUMPROC.
	/// </summary>
	sealed class PCSdkWan360_WNDENUMPROC_Event : LuaDelegate
	{
		public PCSdkWan360_WNDENUMPROC_Event(LuaFunction func) : base(func) { }
		public PCSdkWan360_WNDENUMPROC_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The window handle and the uint are pushed in delegate order, and the script's result
		/// becomes the delegate's return value.
		/// </summary>
		public bool Call(System.IntPtr param0, uint param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The result is read while the call is still open. EndPCall closes the call, so
			// reading the result after it would no longer find it.
			bool __ret = func.CheckBoolean();
			func.EndPCall();
			return __ret;
		}
		/// <summary>
		/// Same as Call, with self pushed first: the script is invoked as f(self, handle, value)
		/// and must yield a boolean.
		/// </summary>
		public bool CallWithSelf(System.IntPtr param0, uint param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			bool __ret = func.CheckBoolean();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as PCSdkWanwf.WNDENUMPROC.
	/// </summary>
	sealed class PCSdkWanwf_WNDENUMPROC_Event : LuaDelegate
	{
		public PCSdkWanwf_WNDENUMPROC_Event(LuaFunction func) : base(func) { }
		public PCSdkWanwf_WNDENUMPROC_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Pushes both arguments, runs the function, then returns its boolean result to the native
		/// caller.
		/// </summary>
		public bool Call(System.IntPtr param0, uint param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// Reading the boolean between PCall and EndPCall is required here for the same reason
			// as in the other WNDENUMPROC wrappers.
			bool __ret = func.CheckBoolean();
			func.EndPCall();
			return __ret;
		}
		/// <summary>
		/// Self comes first on the stack, then the IntPtr, then the uint.
		/// </summary>
		public bool CallWithSelf(System.IntPtr param0, uint param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			bool __ret = func.CheckBoolean();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as PCSdkThunder.WNDENUMPROC.
	/// </summary>
	sealed class PCSdkThunder_WNDENUMPROC_Event : LuaDelegate
	{
		public PCSdkThunder_WNDENUMPROC_Event(LuaFunction func) : base(func) { }
		public PCSdkThunder_WNDENUMPROC_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Forwards (handle, value) to the script and hands its boolean back to the native caller.
		/// </summary>
		public bool Call(System.IntPtr param0, uint param1)
		{
			func.BeginPCall();
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			// The boolean is read before EndPCall, while the call is still open.
			bool __ret = func.CheckBoolean();
			func.EndPCall();
			return __ret;
		}
		/// <summary>
		/// Self-first variant; the three pushes must stay in this order to match the script's
		/// parameter list.
		/// </summary>
		public bool CallWithSelf(System.IntPtr param0, uint param1)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.Push(param1);
			func.PCall();
			bool __ret = func.CheckBoolean();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as PublishManager.OnInitComplete.
	/// </summary>
	sealed class PublishManager_OnInitComplete_Event : LuaDelegate
	{
		public PublishManager_OnInitComplete_Event(LuaFunction func) : base(func) { }
		public PublishManager_OnInitComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Init completion forwards with no arguments through the Call shortcut.
		/// </summary>
		public void Call()
		{
			func.Call();
		}
		/// <summary>
		/// Passes self alone, so a table method can receive the init notification.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as UIRoot.OnChangeScreenSizeComplete.
	/// </summary>
	sealed class UIRoot_OnChangeScreenSizeComplete_Event : LuaDelegate
	{
		public UIRoot_OnChangeScreenSizeComplete_Event(LuaFunction func) : base(func) { }
		public UIRoot_OnChangeScreenSizeComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Screen-size completion forwards with no arguments.
		/// </summary>
		public void Call()
		{
			func.Call();
		}
		/// <summary>
		/// Self is the only value pushed before the call.
		/// </summary>
		public void CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as AtlasManager.OnGetAtlasComplete.
	/// </summary>
	sealed class AtlasManager_OnGetAtlasComplete_Event : LuaDelegate
	{
		public AtlasManager_OnGetAtlasComplete_Event(LuaFunction func) : base(func) { }
		public AtlasManager_OnGetAtlasComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The AtlasInfo travels through PushObject and becomes the script function's only
		/// argument.
		/// </summary>
		public void Call(AtlasInfo param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Script receives (self, atlasInfo); self must be pushed first to take the first parameter
		/// slot.
		/// </summary>
		public void CallWithSelf(AtlasInfo param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GWebManager.OnRequestTextCompleteDelegate.
	/// </summary>
	sealed class Gear_GWebManager_OnRequestTextCompleteDelegate_Event : LuaDelegate
	{
		public Gear_GWebManager_OnRequestTextCompleteDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GWebManager_OnRequestTextCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// The response string is pushed with the string overload and passed on as the first
		/// argument.
		/// </summary>
		public void Call(string param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Self first, then the text, so a method t:onText(s) gets both.
		/// </summary>
		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as GWebManager.OnRequestTextErrorDelegate.
	/// </summary>
	sealed class Gear_GWebManager_OnRequestTextErrorDelegate_Event : LuaDelegate
	{
		public Gear_GWebManager_OnRequestTextErrorDelegate_Event(LuaFunction func) : base(func) { }
		public Gear_GWebManager_OnRequestTextErrorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Error callback hands the script the GBaseLoader object through PushObject.
		/// </summary>
		public void Call(GBaseLoader param0)
		{
			func.BeginPCall();
			func.PushObject(param0);
			func.PCall();
			func.EndPCall();
		}
		/// <summary>
		/// Self precedes the loader on the stack; the script is called as f(self, loader).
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
}
