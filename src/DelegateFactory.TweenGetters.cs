/*
 * Turns Lua functions into DOTween getter and setter delegates for int, uint, long, ulong, string,
 * Vector2, Vector3, Vector4 and Quaternion values, and lets the Lua side test for and receive such
 * delegates. Each public factory takes a LuaFunction, a LuaTable and a flag: a null function
 * yields an inert delegate, a false flag binds the delegate to a nested wrapper's Call, and a true
 * flag binds it to CallWithSelf so the table travels as the first Lua argument. Every wrapper
 * method runs the same sequence on its function: BeginPCall, push arguments, PCall, read any
 * return value, then EndPCall. The Check and Push helpers forward to TypeChecker.CheckDelegateType
 * and ToLua.Push with the matching closed generic type.
 */
using System;
using LuaInterface;
using UnityEngine;
using DG.Tweening;



public partial class DelegateFactory
{
	//DG.Tweening.Core.DOGetter`1<System.Int32>
	private bool Check_DG_Tweening_Core_DOGetter_int(IntPtr L, int pos)
	{
		// Asks TypeChecker whether the value at stack index pos of the Lua state L can be used as
		// a DOGetter<int>; the closed generic type argument is the only thing that separates this
		// check from the uint, long and other variants further down.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Int32>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_int(IntPtr L, DG.Tweening.Core.DOGetter<Int32> o)
	{
		// The delegate is handed to ToLua.Push unchanged; nothing here wraps or inspects it.
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<System.Int32>
	public DG.Tweening.Core.DOSetter<Int32> DG_Tweening_Core_DOSetter_int(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function still yields a usable delegate: the lambda ignores its argument, so a
		// tween that calls this setter on every update changes nothing and never enters Lua.
		if (func == null)
		{
			return (Int32 param0)=>{};
		}
		// Without the flag the table argument is ignored, even when it is non-null, and the
		// delegate is bound to Call, so Lua receives only the tweened value; for example, invoking
		// the delegate with 7 calls the function with the single argument 7.
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_int_Event target=new DG_Tweening_Core_DOSetter_int_Event(func);
		   DG.Tweening.Core.DOSetter<Int32> d=target.Call;
		   // The wrapper is given the MethodInfo of the delegate it now backs, which is Call in
		   // this branch and CallWithSelf in the other, so it records which of its two entry
		   // points is in use.
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   // With the flag set, the table is stored on the wrapper and the delegate is bound to
		   // CallWithSelf, so the table is passed ahead of the value on every invocation.
		   DG_Tweening_Core_DOSetter_int_Event target=new DG_Tweening_Core_DOSetter_int_Event(func,self);
		   DG.Tweening.Core.DOSetter<Int32> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_int(IntPtr L, int pos)
	{
		// Same check as above, but against DOSetter<int>, the delegate type produced by the
		// factory just before it.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Int32>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_int(IntPtr L, DG.Tweening.Core.DOSetter<Int32> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOGetter`1<System.UInt32>
	public DG.Tweening.Core.DOGetter<UInt32> DG_Tweening_Core_DOGetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		// A missing getter function produces a delegate that returns default(UInt32), which is 0,
		// so a tween reading its start value gets 0 without calling into Lua.
		if (func == null)
		{
			return ()=>{
				return default(UInt32);
			};
		}
		// Same branch as in the int setter: false binds Call with no table, true binds
		// CallWithSelf with the table as first argument.
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOGetter_uint_Event target=new DG_Tweening_Core_DOGetter_uint_Event(func);
		   DG.Tweening.Core.DOGetter<UInt32> d=target.Call;
		   // Recording the bound MethodInfo happens after the delegate is created, because
		   // d.Method only exists once the method group has been turned into a delegate.
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOGetter_uint_Event target=new DG_Tweening_Core_DOGetter_uint_Event(func,self);
		   DG.Tweening.Core.DOGetter<UInt32> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOGetter_uint(IntPtr L, int pos)
	{
		// Checks the Lua slot against DOGetter<UInt32>, matching the delegate returned by the
		// factory above.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UInt32>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_uint(IntPtr L, DG.Tweening.Core.DOGetter<UInt32> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<System.UInt32>
	public DG.Tweening.Core.DOSetter<UInt32> DG_Tweening_Core_DOSetter_uint(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Null function for a uint setter: the returned lambda drops every value it is given.
			return (UInt32 param0)=>{};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_uint_Event target=new DG_Tweening_Core_DOSetter_uint_Event(func);
		   DG.Tweening.Core.DOSetter<UInt32> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOSetter_uint_Event target=new DG_Tweening_Core_DOSetter_uint_Event(func,self);
		   DG.Tweening.Core.DOSetter<UInt32> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_uint(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UInt32>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_uint(IntPtr L, DG.Tweening.Core.DOSetter<UInt32> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOGetter`1<System.Int64>
	public DG.Tweening.Core.DOGetter<Int64> DG_Tweening_Core_DOGetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		// With no function the getter reports default(Int64), so the tween sees 0 as the current
		// value.
		if (func == null)
		{
			return ()=>{
				return default(Int64);
			};
		}
		if(!flag) 
		{ 
		   // The long wrapper's Call converts the Lua number to long after the call returns; see
		   // the wrapper class below for the exact order.
		   DG_Tweening_Core_DOGetter_long_Event target=new DG_Tweening_Core_DOGetter_long_Event(func);
		   DG.Tweening.Core.DOGetter<Int64> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOGetter_long_Event target=new DG_Tweening_Core_DOGetter_long_Event(func,self);
		   DG.Tweening.Core.DOGetter<Int64> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOGetter_long(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<Int64>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_long(IntPtr L, DG.Tweening.Core.DOGetter<Int64> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<System.Int64>
	public DG.Tweening.Core.DOSetter<Int64> DG_Tweening_Core_DOSetter_long(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// No function means a no-op long setter; values written by the tween are discarded.
			return (Int64 param0)=>{};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_long_Event target=new DG_Tweening_Core_DOSetter_long_Event(func);
		   DG.Tweening.Core.DOSetter<Int64> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOSetter_long_Event target=new DG_Tweening_Core_DOSetter_long_Event(func,self);
		   DG.Tweening.Core.DOSetter<Int64> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_long(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<Int64>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_long(IntPtr L, DG.Tweening.Core.DOSetter<Int64> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOGetter`1<System.UInt64>
	public DG.Tweening.Core.DOGetter<UInt64> DG_Tweening_Core_DOGetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		// A null function yields a getter that returns 0 as UInt64.
		if (func == null)
		{
			return ()=>{
				return default(UInt64);
			};
		}
		if(!flag) 
		{ 
		   // Flag false path: the wrapper holds only the function and the delegate targets Call.
		   DG_Tweening_Core_DOGetter_ulong_Event target=new DG_Tweening_Core_DOGetter_ulong_Event(func);
		   DG.Tweening.Core.DOGetter<UInt64> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   // Flag true path: the table is kept and pushed before any other argument at call time.
		   DG_Tweening_Core_DOGetter_ulong_Event target=new DG_Tweening_Core_DOGetter_ulong_Event(func,self);
		   DG.Tweening.Core.DOGetter<UInt64> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOGetter_ulong(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UInt64>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_ulong(IntPtr L, DG.Tweening.Core.DOGetter<UInt64> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<System.UInt64>
	public DG.Tweening.Core.DOSetter<UInt64> DG_Tweening_Core_DOSetter_ulong(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// An absent function gives a ulong setter that does nothing with the value.
			return (UInt64 param0)=>{};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_ulong_Event target=new DG_Tweening_Core_DOSetter_ulong_Event(func);
		   DG.Tweening.Core.DOSetter<UInt64> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOSetter_ulong_Event target=new DG_Tweening_Core_DOSetter_ulong_Event(func,self);
		   DG.Tweening.Core.DOSetter<UInt64> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_ulong(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UInt64>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_ulong(IntPtr L, DG.Tweening.Core.DOSetter<UInt64> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOGetter`1<System.String>
	public DG.Tweening.Core.DOGetter<String> DG_Tweening_Core_DOGetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		// For string the default is null, not an empty string, so code reading from this fallback
		// getter must be ready for null.
		if (func == null)
		{
			return ()=>{
				return default(String);
			};
		}
		if(!flag) 
		{ 
		   // The string wrapper reads its result with CheckString, shown in the nested class
		   // below.
		   DG_Tweening_Core_DOGetter_string_Event target=new DG_Tweening_Core_DOGetter_string_Event(func);
		   DG.Tweening.Core.DOGetter<String> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOGetter_string_Event target=new DG_Tweening_Core_DOGetter_string_Event(func,self);
		   DG.Tweening.Core.DOGetter<String> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOGetter_string(IntPtr L, int pos)
	{
		// Checks the slot against DOGetter<String>; the getter and setter string types are checked
		// separately.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<String>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_string(IntPtr L, DG.Tweening.Core.DOGetter<String> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<System.String>
	public DG.Tweening.Core.DOSetter<String> DG_Tweening_Core_DOSetter_string(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// A null function gives a string setter that ignores the text passed to it.
			return (String param0)=>{};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_string_Event target=new DG_Tweening_Core_DOSetter_string_Event(func);
		   DG.Tweening.Core.DOSetter<String> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOSetter_string_Event target=new DG_Tweening_Core_DOSetter_string_Event(func,self);
		   DG.Tweening.Core.DOSetter<String> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_string(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<String>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_string(IntPtr L, DG.Tweening.Core.DOSetter<String> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOGetter`1<UnityEngine.Vector2>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector2> DG_Tweening_Core_DOGetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		// With no function the getter returns default(Vector2), which is (0, 0).
		if (func == null)
		{
			return ()=>{
				return default(UnityEngine.Vector2);
			};
		}
		if(!flag) 
		{ 
		   // The Vector2 wrapper reads its result as a Unity value type through
		   // CheckValue<Vector2>.
		   DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func);
		   DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(func,self);
		   DG.Tweening.Core.DOGetter<UnityEngine.Vector2> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<UnityEngine.Vector2>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector2> DG_Tweening_Core_DOSetter_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Null function: every Vector2 written by the tween is dropped.
			return (UnityEngine.Vector2 param0)=>{};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func);
		   DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(func,self);
		   DG.Tweening.Core.DOSetter<UnityEngine.Vector2> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector2> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOGetter`1<UnityEngine.Vector3>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector3> DG_Tweening_Core_DOGetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		// With no function the getter returns default(Vector3), which is (0, 0, 0), so a position
		// tween would start from the origin.
		if (func == null)
		{
			return ()=>{
				return default(UnityEngine.Vector3);
			};
		}
		if(!flag) 
		{ 
		   // The Vector3 getter wrapper reads its result with CheckValue<Vector3>.
		   DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func);
		   DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(func,self);
		   DG.Tweening.Core.DOGetter<UnityEngine.Vector3> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<UnityEngine.Vector3>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector3> DG_Tweening_Core_DOSetter_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// A null function gives a Vector3 setter that discards each value.
			return (UnityEngine.Vector3 param0)=>{};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func);
		   DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(func,self);
		   DG.Tweening.Core.DOSetter<UnityEngine.Vector3> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector3> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOGetter`1<UnityEngine.Vector4>
	public DG.Tweening.Core.DOGetter<UnityEngine.Vector4> DG_Tweening_Core_DOGetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		// With no function the getter returns default(Vector4), all four components 0.
		if (func == null)
		{
			return ()=>{
				return default(UnityEngine.Vector4);
			};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func);
		   DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(func,self);
		   DG.Tweening.Core.DOGetter<UnityEngine.Vector4> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<UnityEngine.Vector4>
	public DG.Tweening.Core.DOSetter<UnityEngine.Vector4> DG_Tweening_Core_DOSetter_UnityEngine_Vector4(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// Null function: the Vector4 setter does nothing with its argument.
			return (UnityEngine.Vector4 param0)=>{};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func);
		   DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(func,self);
		   DG.Tweening.Core.DOSetter<UnityEngine.Vector4> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Vector4> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOGetter`1<UnityEngine.Quaternion>
	public DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		// default(Quaternion) has x, y, z and w all 0, which is not the identity rotation (0, 0,
		// 0, 1); a tween starting from this fallback reads a zero-length quaternion.
		if (func == null)
		{
			return ()=>{
				return default(UnityEngine.Quaternion);
			};
		}
		if(!flag) 
		{ 
		   // The Quaternion getter wrapper reads its result with CheckValue<Quaternion>.
		   DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func);
		   DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event target=new DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(func,self);
		   DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> o)
	{
		ToLua.Push(L, o);
	}
	//DG.Tweening.Core.DOSetter`1<UnityEngine.Quaternion>
	public DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(LuaFunction func, LuaTable self, bool flag)
	{
		if (func == null)
		{
			// A null function gives a Quaternion setter that ignores every rotation passed in.
			return (UnityEngine.Quaternion param0)=>{};
		}
		if(!flag) 
		{ 
		   DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func);
		   DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d=target.Call;
		   target.method=d.Method;
		   return d;
		}
		else 
		{ 
		   DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event target=new DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(func,self);
		   DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> d=target.CallWithSelf;
		   target.method=d.Method;
		   return d;
		}
	}
	private bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, int pos)
	{
		// Checks the slot against DOSetter<Quaternion>, the last delegate type handled in this
		// file.
		return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), L, pos);
	}
	private void Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> o)
	{
		// Pushes the Quaternion setter delegate to Lua as is, like every other Push helper here.
		ToLua.Push(L, o);
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;int&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_int_Event : LuaDelegate
	{
		/// <summary>
		/// The function is passed straight to the LuaDelegate base; this constructor is used by the
		/// factory when the flag is false.
		/// </summary>
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func) : base(func) { }
		/// <summary>
		/// This overload also hands the table to the base, which CallWithSelf later reads back as
		/// this.self.
		/// </summary>
		public DG_Tweening_Core_DOSetter_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(int param0)
		{
			// BeginPCall opens the call before any argument is pushed; pushing first would put the
			// value outside the call's frame.
			func.BeginPCall();
			func.Push(param0);
			// No return value is read here: a setter returns void, so the call is closed right
			// after PCall.
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(int param0)
		{
			func.BeginPCall();
			// self is pushed before the value, so the Lua function receives the table as its first
			// argument; for example, with value 5 a function written as function t:set(v) gets the
			// table in t and 5 in v.
			func.Push(this.self);
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;uint&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		/// <summary>
		/// Reads the getter's result from Lua, with no arguments pushed in this variant.
		/// </summary>
		public uint Call()
		{
			func.BeginPCall();
			func.PCall();
			// The number read from Lua is cast to uint after PCall and before EndPCall, so it is
			// taken while the call is still open; a fractional result such as 3.7 becomes 3
			// because the cast truncates toward zero.
			uint __ret = (uint)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
		public uint CallWithSelf()
		{
			func.BeginPCall();
			// Only the table is pushed; the getter takes no other argument.
			func.Push(this.self);
			func.PCall();
			// Same conversion as in Call, done after the call with self has run.
			uint __ret = (uint)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;uint&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_uint_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_uint_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(uint param0)
		{
			func.BeginPCall();
			// Push receives a uint here, so the overload is chosen by the parameter's static type.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(uint param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			// The value follows self, keeping the table-first argument order used by every
			// CallWithSelf in this file.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;long&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public long Call()
		{
			func.BeginPCall();
			func.PCall();
			// The Lua number is cast to long; a result such as -2.9 becomes -2, since the cast
			// truncates toward zero.
			long __ret = (long)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
		public long CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			// Same long conversion, read before EndPCall closes the call.
			long __ret = (long)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;long&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_long_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_long_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(long param0)
		{
			func.BeginPCall();
			// The long value is pushed as the sole argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(long param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			// The table goes first, then the long value.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;ulong&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public ulong Call()
		{
			func.BeginPCall();
			func.PCall();
			// The Lua number is cast to ulong before EndPCall.
			ulong __ret = (ulong)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
		public ulong CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			// Same ulong conversion, applied to the result of the call made with self.
			ulong __ret = (ulong)func.CheckNumber();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;ulong&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_ulong_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_ulong_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(ulong param0)
		{
			func.BeginPCall();
			// The ulong value is the only argument pushed in this variant.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(ulong param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			// self first, then the ulong value, as in the other CallWithSelf methods.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;string&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public string Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckString reads the result as a string; the read happens before EndPCall closes
			// the call.
			string __ret = func.CheckString();
			func.EndPCall();
			return __ret;
		}
		public string CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			// Same string read, after the function was called with the table as its only argument.
			string __ret = func.CheckString();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;string&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_string_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(string param0)
		{
			func.BeginPCall();
			// The string argument is pushed as given, null included.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(string param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			// Argument order is table first, then the text.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;Vector2&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector2 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<Vector2> converts the Lua result into a Vector2 struct, read before the
			// call is closed.
			UnityEngine.Vector2 __ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return __ret;
		}
		public UnityEngine.Vector2 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			// Same Vector2 read, after the call with self.
			UnityEngine.Vector2 __ret = func.CheckValue<UnityEngine.Vector2>();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;Vector2&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			// The Vector2 is pushed as the single argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.Vector2 param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			// The table precedes the Vector2 on the stack.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;Vector3&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector3 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<Vector3> converts the Lua result, read between PCall and EndPCall.
			UnityEngine.Vector3 __ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return __ret;
		}
		public UnityEngine.Vector3 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			// Same conversion, after the call with self as first argument.
			UnityEngine.Vector3 __ret = func.CheckValue<UnityEngine.Vector3>();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;Vector3&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			// The Vector3 is pushed as the single argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.Vector3 param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			// self goes first, then the Vector3.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;Vector4&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Vector4 Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<Vector4> converts the Lua result, read before EndPCall.
			UnityEngine.Vector4 __ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return __ret;
		}
		public UnityEngine.Vector4 CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			// Same Vector4 read, after the call made with the table.
			UnityEngine.Vector4 __ret = func.CheckValue<UnityEngine.Vector4>();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;Vector4&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Vector4_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			// The Vector4 is the only argument in this variant.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.Vector4 param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			// Table first, then the Vector4.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}

	/// <summary>
	/// Wraps a script function as DOGetter&lt;Quaternion&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOGetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public UnityEngine.Quaternion Call()
		{
			func.BeginPCall();
			func.PCall();
			// CheckValue<Quaternion> converts the Lua result, read before the call is closed.
			UnityEngine.Quaternion __ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return __ret;
		}
		public UnityEngine.Quaternion CallWithSelf()
		{
			func.BeginPCall();
			func.Push(this.self);
			func.PCall();
			// Same Quaternion read, after the call with self.
			UnityEngine.Quaternion __ret = func.CheckValue<UnityEngine.Quaternion>();
			func.EndPCall();
			return __ret;
		}
	}

	/// <summary>
	/// Wraps a script function as DOSetter&lt;Quaternion&gt;.
	/// </summary>
	sealed class DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event : LuaDelegate
	{
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func) : base(func) { }
		public DG_Tweening_Core_DOSetter_UnityEngine_Quaternion_Event(LuaFunction func, LuaTable self) : base(func, self) { }

		public void Call(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			// The Quaternion is pushed as the sole argument.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(UnityEngine.Quaternion param0)
		{
			func.BeginPCall();
			func.Push(this.self);
			// The rotation follows self, matching the table-first order of every CallWithSelf
			// here.
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}
}
