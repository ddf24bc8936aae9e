/*
 * Turns Lua functions into typed .NET delegates and takes them back out of multicast delegates.
 * CreateDelegate looks up the factory registered for a delegate type in dict. When the function's
 * LuaState already holds a LuaDelegate target, it builds a new delegate on that target; otherwise
 * it calls the factory and records the new target with AddLuaDelegate. Each factory wraps a
 * LuaFunction, optionally with a LuaTable self, in a matching _Event object, binds Call or
 * CallWithSelf, and stores the bound method so CreateDelegate can bind it again later.
 * RemoveDelegate removes a Lua-backed entry and passes its Lua objects to DelayDispose, while the
 * Check_ and Push_ methods pass each delegate type through TypeChecker and ToLua for one Lua stack
 * slot.
 */
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public partial class DelegateFactory {

	/// <summary>
	/// Builds a delegate of type t that calls func with no self table; the factory gets flag false,
	/// so it binds Call rather than CallWithSelf.
	/// </summary>
	public static Delegate CreateDelegate(Type t, LuaFunction func = null) {
		DelegateCreate d = null;
		// A type with no factory in dict fails at once with a LuaException naming the type, before
		// func is looked at.
		if(!dict.TryGetValue(t,out d)) {
			throw(new LuaException(string.Format("Delegate {0} not register",LuaMisc.GetTypeName(t))));
		}
		if( func != null) {
			LuaState l = func.GetLuaState();
			// Asks the function's own LuaState for a wrapper it already holds for this function,
			// so repeated requests for the same Lua function share one target object.
			LuaDelegate target = l.GetLuaDelegate(func);
			if(target != null) {
				// Reuses the cached target by binding its stored method to type t; this works
				// because every factory below sets method from the bound delegate before returning
				// it.
				return Delegate.CreateDelegate(t, target, target.method);
			}
			// First request for this function: the factory creates a new _Event wrapper, and its
			// Target is that wrapper, which is then registered with the state.
			Delegate obj = d(func, null, false);
			target = obj.Target as LuaDelegate;
			l.AddLuaDelegate(target, func);
			return obj;
		}
		// With no function the factory is still called; the factories in this class return a
		// do-nothing delegate in that case, and nothing is registered.
		return d(null, null, false);
	}

	/// <summary>
	/// Same flow as the overload above, but with a self table: lookup and registration are keyed on
	/// both func and self, and the factory gets flag true so it binds CallWithSelf.
	/// </summary>
	public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self) {
		DelegateCreate d = null;
		if(!dict.TryGetValue(t,out d)) {
			throw(new LuaException(string.Format("Delegate {0} not register",LuaMisc.GetTypeName(t))));
		}
		if( func != null) {
			LuaState l = func.GetLuaState();
			// A cached target only matches when both the function and the self table match, so one
			// function paired with two different tables gives two separate wrappers.
			LuaDelegate target = l.GetLuaDelegate(func,self);
			if(target != null) {
				return Delegate.CreateDelegate(t, target, target.method);
			}
			Delegate obj = d(func, self, true);
			target = obj.Target as LuaDelegate;
			l.AddLuaDelegate(target, func, self);
			return obj;
		}
		// Passes flag true even though func is null; the factories check func first, so this still
		// yields the do-nothing delegate.
		return d(null, null, true);
	}

	/// <summary>
	/// Removes from obj the first invocation entry whose LuaDelegate target holds func, then
	/// schedules func for disposal; obj must not be null, since its invocation list is read at
	/// once.
	/// </summary>
	public static Delegate RemoveDelegate(Delegate obj, LuaFunction func) {
		LuaState l = func.GetLuaState();
		// Works on a snapshot of the invocation list, so reassigning obj inside the loop does not
		// change what is being walked.
		Delegate[] ds = obj.GetInvocationList();

		for(int i = 0; i < ds.Length; i++) {
			LuaDelegate ld = ds[i].Target as LuaDelegate;
			
			// Entries whose target is not a LuaDelegate, such as plain C# handlers, are skipped
			// rather than compared.
			if(ld != null && ld.func == func) {
				obj = Delegate.Remove(obj, ds[i]);
				l.DelayDispose(ld.func);
				// Stops after the first match, so if the same function was added twice only one
				// copy is removed per call; with no match obj is returned unchanged.
				break;
			}
		}

		return obj;
	}

	/// <summary>
	/// Removes dg from obj; when dg is backed by a LuaDelegate the matching entry is found by its
	/// target, and that target's function and self are scheduled for disposal.
	/// </summary>
	public static Delegate RemoveDelegate(Delegate obj, Delegate dg) {
		LuaDelegate target = dg.Target as LuaDelegate;

		// A delegate not created from Lua has no Lua objects to release, so ordinary
		// Delegate.Remove is enough.
		if(target == null) {
			obj = Delegate.Remove(obj, dg);
			return obj;
		}

		LuaState l = target.func.GetLuaState();
		Delegate[] ds = obj.GetInvocationList();

		for(int i = 0; i < ds.Length; i++) {
			LuaDelegate ld = ds[i].Target as LuaDelegate;
			
			// Matches on the wrapper target rather than on the delegate itself, so an entry bound
			// to the same wrapper is removed even if it is a different delegate instance.
			if(ld != null && ld == target) {
				obj = Delegate.Remove(obj, ds[i]);
				l.DelayDispose(ld.func);
				// Disposes self as well as func, unlike the function-based overload, because
				// wrappers made through the self overload hold both.
				l.DelayDispose(ld.self);
				break;
			}
		}

		return obj;
	}
	
	/// <summary>
	/// Factory for System.Action. Every factory in this class follows the same three-way shape: a
	/// null func gives a no-op, a false flag gives a wrapper bound to Call, and a true flag gives a
	/// wrapper holding self and bound to CallWithSelf.
	/// </summary>
	public Action System_Action(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			Action a = () => {};
			return a;
		}
		else if(!flag) {
			System_Action_Event obj = new System_Action_Event(func);
			Action a = obj.Call;
			// Stores the bound MethodInfo on the wrapper; CreateDelegate reads it back from the
			// cached LuaDelegate to build new delegates on the same target.
			obj.method = a.Method;
			
			return a;
		}
		else {
			// Self-bound path: the wrapper keeps both func and self so CallWithSelf can supply the
			// table on each call.
			System_Action_Event obj = new System_Action_Event(func, self);
			Action a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	/// <summary>
	/// Reports whether the Lua value at stack index pos of state L can be used as a System.Action,
	/// using the same TypeChecker call as the other Check_ methods.
	/// </summary>
	private bool Check_System_Action(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(System.Action), L, pos);
}

/// <summary>
/// Pushes the delegate onto the Lua stack of L through ToLua.Push; the Push_ methods differ only in
/// parameter type.
/// </summary>
private void Push_System_Action(IntPtr L, Action o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for UnityAction, same null, Call and CallWithSelf cases as System_Action.
	/// </summary>
	public UnityAction UnityEngine_Events_UnityAction(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			UnityAction a = () => {};
			return a;
		}
		else if(!flag) {
			UnityEngine_Events_UnityAction_Event obj = new UnityEngine_Events_UnityAction_Event(func);
			UnityAction a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			UnityEngine_Events_UnityAction_Event obj = new UnityEngine_Events_UnityAction_Event(func, self);
			UnityAction a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_UnityEngine_Events_UnityAction(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction), L, pos);
}

private void Push_UnityEngine_Events_UnityAction(IntPtr L, UnityAction o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for Predicate&lt;int&gt;; delegates that return a value need a default for the
	/// null-function case.
	/// </summary>
	public Predicate<int> System_Predicate_int(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			// With no Lua function the predicate answers false for any argument, for example 7
			// gives false.
			Predicate<int> a = (arg0) => {return false;};
			return a;
		}
		else if(!flag) {
			System_Predicate_int_Event obj = new System_Predicate_int_Event(func);
			Predicate<int> a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			System_Predicate_int_Event obj = new System_Predicate_int_Event(func, self);
			Predicate<int> a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_System_Predicate_int(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(System.Predicate<int>), L, pos);
}

private void Push_System_Predicate_int(IntPtr L, Predicate<int> o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for Action&lt;int&gt;; with no function, the no-op ignores its argument.
	/// </summary>
	public Action<int> System_Action_int(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			Action<int> a = (arg0) => {};
			return a;
		}
		else if(!flag) {
			System_Action_int_Event obj = new System_Action_int_Event(func);
			Action<int> a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			System_Action_int_Event obj = new System_Action_int_Event(func, self);
			Action<int> a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_System_Action_int(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(System.Action<int>), L, pos);
}

private void Push_System_Action_int(IntPtr L, Action<int> o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for Comparison&lt;int&gt;; with no function every pair compares equal.
	/// </summary>
	public Comparison<int> System_Comparison_int(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			// Returning 0 means a sort given this no-op sees, for example, 3 and 5 as equal.
			Comparison<int> a = (arg0, arg1) => {return 0;};
			return a;
		}
		else if(!flag) {
			System_Comparison_int_Event obj = new System_Comparison_int_Event(func);
			Comparison<int> a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			System_Comparison_int_Event obj = new System_Comparison_int_Event(func, self);
			Comparison<int> a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_System_Comparison_int(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(System.Comparison<int>), L, pos);
}

private void Push_System_Comparison_int(IntPtr L, Comparison<int> o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for Func&lt;int,int&gt;; with no function every input maps to 0, so 42 gives 0.
	/// </summary>
	public Func<int,int> System_Func_int_int(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			Func<int,int> a = (arg0) => {return 0;};
			return a;
		}
		else if(!flag) {
			System_Func_int_int_Event obj = new System_Func_int_int_Event(func);
			Func<int,int> a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			System_Func_int_int_Event obj = new System_Func_int_int_Event(func, self);
			Func<int,int> a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_System_Func_int_int(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(System.Func<int, int>), L, pos);
}

private void Push_System_Func_int_int(IntPtr L, Func<int, int> o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for the parameterless OnConnectedDelegate, built the same way as System_Action.
	/// </summary>
	public GNetManager.OnConnectedDelegate GNetManager_OnConnectedDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			GNetManager.OnConnectedDelegate a = () => {};
			return a;
		}
		else if(!flag) {
			GNetManager_OnConnectedDelegate_Event obj = new GNetManager_OnConnectedDelegate_Event(func);
			GNetManager.OnConnectedDelegate a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			GNetManager_OnConnectedDelegate_Event obj = new GNetManager_OnConnectedDelegate_Event(func, self);
			GNetManager.OnConnectedDelegate a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_GNetManager_OnConnectedDelegate(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(GNetManager.OnConnectedDelegate), L, pos);
}

private void Push_GNetManager_OnConnectedDelegate(IntPtr L, GNetManager.OnConnectedDelegate o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for OnDisconnectDelegate; with no function, the no-op takes one argument and ignores
	/// it.
	/// </summary>
	public GNetManager.OnDisconnectDelegate GNetManager_OnDisconnectDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			GNetManager.OnDisconnectDelegate a = (arg0) => {};
			return a;
		}
		else if(!flag) {
			GNetManager_OnDisconnectDelegate_Event obj = new GNetManager_OnDisconnectDelegate_Event(func);
			GNetManager.OnDisconnectDelegate a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			GNetManager_OnDisconnectDelegate_Event obj = new GNetManager_OnDisconnectDelegate_Event(func, self);
			GNetManager.OnDisconnectDelegate a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_GNetManager_OnDisconnectDelegate(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(GNetManager.OnDisconnectDelegate), L, pos);
}

private void Push_GNetManager_OnDisconnectDelegate(IntPtr L, GNetManager.OnDisconnectDelegate o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for OnResponseDelegate, one-argument no-op when func is null.
	/// </summary>
	public GNetManager.OnResponseDelegate GNetManager_OnResponseDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			GNetManager.OnResponseDelegate a = (arg0) => {};
			return a;
		}
		else if(!flag) {
			GNetManager_OnResponseDelegate_Event obj = new GNetManager_OnResponseDelegate_Event(func);
			GNetManager.OnResponseDelegate a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			GNetManager_OnResponseDelegate_Event obj = new GNetManager_OnResponseDelegate_Event(func, self);
			GNetManager.OnResponseDelegate a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_GNetManager_OnResponseDelegate(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(GNetManager.OnResponseDelegate), L, pos);
}

private void Push_GNetManager_OnResponseDelegate(IntPtr L, GNetManager.OnResponseDelegate o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for UnityAction&lt;Scene,LoadSceneMode&gt;; the no-op accepts both arguments and
	/// does nothing.
	/// </summary>
	public UnityAction<Scene,LoadSceneMode> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			UnityAction<Scene,LoadSceneMode> a = (arg0, arg1) => {};
			return a;
		}
		else if(!flag) {
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func);
			UnityAction<Scene,LoadSceneMode> a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(func, self);
			UnityAction<Scene,LoadSceneMode> a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), L, pos);
}

private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(IntPtr L, UnityAction<Scene,LoadSceneMode> o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for UnityAction&lt;Scene&gt;, same pattern with one ignored argument on the null
	/// path.
	/// </summary>
	public UnityAction<Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			UnityAction<Scene> a = (arg0) => {};
			return a;
		}
		else if(!flag) {
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func);
			UnityAction<Scene> a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityAction<Scene> a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), L, pos);
}

private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(IntPtr L, UnityAction<Scene> o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for UnityAction&lt;Scene,Scene&gt;; the no-op takes two Scene arguments.
	/// </summary>
	public UnityAction<Scene,Scene> UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			UnityAction<Scene,Scene> a = (arg0, arg1) => {};
			return a;
		}
		else if(!flag) {
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func);
			UnityAction<Scene,Scene> a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event obj = new UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(func, self);
			UnityAction<Scene,Scene> a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), L, pos);
}

private void Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(IntPtr L, UnityAction<Scene,Scene> o) {
	ToLua.Push(L, o);
}
	
	/// <summary>
	/// Factory for OnLoadProgressDelegate, one-argument no-op when func is null.
	/// </summary>
	public GBaseLoader.OnLoadProgressDelegate GBaseLoader_OnLoadProgressDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			GBaseLoader.OnLoadProgressDelegate a = (arg0) => {};
			return a;
		}
		else if(!flag) {
			GBaseLoader_OnLoadProgressDelegate_Event obj = new GBaseLoader_OnLoadProgressDelegate_Event(func);
			GBaseLoader.OnLoadProgressDelegate a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			GBaseLoader_OnLoadProgressDelegate_Event obj = new GBaseLoader_OnLoadProgressDelegate_Event(func, self);
			GBaseLoader.OnLoadProgressDelegate a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_GBaseLoader_OnLoadProgressDelegate(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(GBaseLoader.OnLoadProgressDelegate), L, pos);
}

private void Push_GBaseLoader_OnLoadProgressDelegate(IntPtr L, GBaseLoader.OnLoadProgressDelegate o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for OnLoadCompleteDelegate, same three cases as the other factories.
	/// </summary>
	public GBaseLoader.OnLoadCompleteDelegate GBaseLoader_OnLoadCompleteDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			GBaseLoader.OnLoadCompleteDelegate a = (arg0) => {};
			return a;
		}
		else if(!flag) {
			GBaseLoader_OnLoadCompleteDelegate_Event obj = new GBaseLoader_OnLoadCompleteDelegate_Event(func);
			GBaseLoader.OnLoadCompleteDelegate a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			GBaseLoader_OnLoadCompleteDelegate_Event obj = new GBaseLoader_OnLoadCompleteDelegate_Event(func, self);
			GBaseLoader.OnLoadCompleteDelegate a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_GBaseLoader_OnLoadCompleteDelegate(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(GBaseLoader.OnLoadCompleteDelegate), L, pos);
}

private void Push_GBaseLoader_OnLoadCompleteDelegate(IntPtr L, GBaseLoader.OnLoadCompleteDelegate o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for OnLoadErrorDelegate; a null func gives a delegate that ignores its one argument.
	/// </summary>
	public GBaseLoader.OnLoadErrorDelegate GBaseLoader_OnLoadErrorDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			GBaseLoader.OnLoadErrorDelegate a = (arg0) => {};
			return a;
		}
		else if(!flag) {
			GBaseLoader_OnLoadErrorDelegate_Event obj = new GBaseLoader_OnLoadErrorDelegate_Event(func);
			GBaseLoader.OnLoadErrorDelegate a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			GBaseLoader_OnLoadErrorDelegate_Event obj = new GBaseLoader_OnLoadErrorDelegate_Event(func, self);
			GBaseLoader.OnLoadErrorDelegate a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_GBaseLoader_OnLoadErrorDelegate(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(GBaseLoader.OnLoadErrorDelegate), L, pos);
}

private void Push_GBaseLoader_OnLoadErrorDelegate(IntPtr L, GBaseLoader.OnLoadErrorDelegate o) {
	ToLua.Push(L, o);
}
	
	/// <summary>
	/// Factory for the parameterless GResManager.OnCompleteDelegate.
	/// </summary>
	public GResManager.OnCompleteDelegate GResManager_OnCompleteDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			GResManager.OnCompleteDelegate a = () => {};
			return a;
		}
		else if(!flag) {
			GResManager_OnCompleteDelegate_Event obj = new GResManager_OnCompleteDelegate_Event(func);
			GResManager.OnCompleteDelegate a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			GResManager_OnCompleteDelegate_Event obj = new GResManager_OnCompleteDelegate_Event(func, self);
			GResManager.OnCompleteDelegate a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	private bool Check_GResManager_OnCompleteDelegate(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(GResManager.OnCompleteDelegate), L, pos);
}

private void Push_GResManager_OnCompleteDelegate(IntPtr L, GResManager.OnCompleteDelegate o) {
	ToLua.Push(L, o);
}

	
	/// <summary>
	/// Factory for the parameterless OnLoadItemCompleteDelegate, same pattern as
	/// OnCompleteDelegate.
	/// </summary>
	public GResManager.OnLoadItemCompleteDelegate GResManager_OnLoadItemCompleteDelegate(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			GResManager.OnLoadItemCompleteDelegate a = () => {};
			return a;
		}
		else if(!flag) {
			GResManager_OnLoadItemCompleteDelegate_Event obj = new GResManager_OnLoadItemCompleteDelegate_Event(func);
			GResManager.OnLoadItemCompleteDelegate a = obj.Call;
			obj.method = a.Method;
			
			return a;
		}
		else {
			GResManager_OnLoadItemCompleteDelegate_Event obj = new GResManager_OnLoadItemCompleteDelegate_Event(func, self);
			GResManager.OnLoadItemCompleteDelegate a = obj.CallWithSelf;
			obj.method = a.Method;
			
			return a;
		}
	}

	
	/// <summary>
	/// Checks whether the Lua value at stack index pos of state L fits OnLoadItemCompleteDelegate.
	/// </summary>
	private bool Check_GResManager_OnLoadItemCompleteDelegate(IntPtr L, int pos) {
	return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadItemCompleteDelegate), L, pos);
}
}
