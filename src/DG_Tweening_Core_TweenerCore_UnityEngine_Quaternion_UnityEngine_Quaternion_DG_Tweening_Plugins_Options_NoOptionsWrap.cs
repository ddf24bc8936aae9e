/// <summary>
/// Exposes one closed DOTween tweener type, TweenerCore with Quaternion start and end values and
/// NoOptions, to Lua through the ToLua runtime. Register builds the Lua class and binds the three
/// Change* methods and six fields to static callbacks. Each callback reads its arguments from the
/// Lua stack of the state pointer it is given, calls the C# member, and pushes any result back. The
/// method callbacks choose an overload by argument count and Lua-side types, while the field
/// callbacks read or write one member of the instance at stack index 1. Every callback turns C#
/// exceptions into Lua errors rather than letting them propagate into native code.
/// </summary>
public class DG_Tweening_Core_TweenerCore_UnityEngine_Quaternion_UnityEngine_Quaternion_DG_Tweening_Plugins_Options_NoOptionsWrap
{
	/// <summary>
	/// Called during binding setup for a LuaState. The RegFunction and RegVar calls attach to the
	/// class opened by BeginClass, so they have to stay between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Tweener is passed as the base type, so members not bound here can be resolved through
		// its bindings. The string is the name the class gets in Lua, with the generic arguments
		// flattened into underscores.
		L.BeginClass(typeof(DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>), typeof(DG.Tweening.Tweener), "TweenerCore_UnityEngine_Quaternion_UnityEngine_Quaternion_DG_Tweening_Plugins_Options_NoOptions");
		// The cast selects the LuaCSFunction signature, an int-returning method taking an IntPtr,
		// which the runtime invokes with the raw Lua state.
		L.RegFunction("ChangeStartValue", (LuaInterface.LuaCSFunction)ChangeStartValue);
		L.RegFunction("ChangeEndValue", (LuaInterface.LuaCSFunction)ChangeEndValue);
		L.RegFunction("ChangeValues", (LuaInterface.LuaCSFunction)ChangeValues);
		// __tostring is the Lua metamethod behind tostring(). It is routed to the shared ToLua
		// helper instead of a callback written for this type.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one name. Reading tween.startValue in Lua runs
		// get_startValue, and assigning to it runs set_startValue.
		L.RegVar("startValue", (LuaInterface.LuaCSFunction)get_startValue, (LuaInterface.LuaCSFunction)set_startValue);
		L.RegVar("endValue", (LuaInterface.LuaCSFunction)get_endValue, (LuaInterface.LuaCSFunction)set_endValue);
		L.RegVar("changeValue", (LuaInterface.LuaCSFunction)get_changeValue, (LuaInterface.LuaCSFunction)set_changeValue);
		// plugOptions and the two delegate fields below use the same pairing; only their
		// conversion calls differ.
		L.RegVar("plugOptions", (LuaInterface.LuaCSFunction)get_plugOptions, (LuaInterface.LuaCSFunction)set_plugOptions);
		L.RegVar("getter", (LuaInterface.LuaCSFunction)get_getter, (LuaInterface.LuaCSFunction)set_getter);
		L.RegVar("setter", (LuaInterface.LuaCSFunction)get_setter, (LuaInterface.LuaCSFunction)set_setter);
		// Closes the class opened by BeginClass; a registration placed after this line would not
		// be attached to this type.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a target for native callbacks. AOT-compiled
	/// platforms need it to create a native entry point, and every callback in this class carries
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeStartValue(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, including the instance at
			// index 1. For example, tween:ChangeStartValue(q) gives 2 and
			// tween:ChangeStartValue(q, 0.5) gives 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Type checks start at index 2, skipping the instance. The Quaternion test comes
			// before the object test so that a Quaternion argument reaches the strongly typed
			// overload.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion>(L, 2))
			{
				// CheckObject validates index 1 as this tween type; the explicit cast only repeats
				// the generic type.
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				// Quaternion is a struct, so arg0 is a new copy built from the Lua value. Later
				// changes to the Lua value do not reach the tween.
				UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> o = obj.ChangeStartValue(arg0);
				// The result of the C# call is pushed, so Lua code can continue calling methods on
				// what it returns.
				LuaInterface.ToLua.PushObject(L, o);
				// Returning 1 tells Lua that exactly one result is on the stack.
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<object>(L, 2))
			{
				// Handles a second argument that failed the Quaternion check. The object overload
				// is called, and its static return type is the base Tweener; it is pushed through
				// the same PushObject.
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				// ToVarObject converts the Lua value at index 2 into a boxed C# object.
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				DG.Tweening.Tweener o = obj.ChangeStartValue(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion, float>(L, 2))
			{
				// Three values are on the stack: the instance, the start value and a number. For
				// example, tween:ChangeStartValue(q, 2) binds arg1 to 2.
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
				// lua_tonumber returns a double, and the cast narrows it to the float the overload
				// takes.
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> o = obj.ChangeStartValue(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<object, float>(L, 2))
			{
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				DG.Tweening.Tweener o = obj.ChangeStartValue(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// No branch matched, for example a call with no argument (count 1) or with too
				// many. luaL_throw raises a Lua error naming the method, and its return value is
				// passed up only to fit the int signature.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Quaternion,DG.Tweening.Plugins.Options.NoOptions>.ChangeStartValue");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions from the conversions or from the DOTween call are converted into a Lua
			// error here, so they do not unwind through the native Lua frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeEndValue(System.IntPtr L)
	{
		try
		{
			// The count includes the instance. ChangeEndValue accepts one to three arguments after
			// it, so valid counts are 2 through 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion>(L, 2))
			{
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> o = obj.ChangeEndValue(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<object>(L, 2))
			{
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				DG.Tweening.Tweener o = obj.ChangeEndValue(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion, bool>(L, 2))
			{
				// Quaternion followed by a flag, e.g. tween:ChangeEndValue(q, true).
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
				// lua_toboolean uses Lua truthiness: only nil and false yield false.
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> o = obj.ChangeEndValue(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion, float>(L, 2))
			{
				// Quaternion followed by a number. For example, tween:ChangeEndValue(q, 1.5) gives
				// arg1 = 1.5f after narrowing from the Lua double.
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> o = obj.ChangeEndValue(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<object, float>(L, 2))
			{
				// Object followed by a number: an end value that failed the Quaternion check, plus
				// a duration, sent to the object overload.
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				DG.Tweening.Tweener o = obj.ChangeEndValue(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<object, bool>(L, 2))
			{
				// Object followed by a boolean, the object form of the flag overload.
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				DG.Tweening.Tweener o = obj.ChangeEndValue(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion, float, bool>(L, 2))
			{
				// Four values: the instance, a Quaternion, a number and a boolean, e.g.
				// tween:ChangeEndValue(q, 1.5, true).
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> o = obj.ChangeEndValue(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<object, float, bool>(L, 2))
			{
				// Object form of the four-value call. The float and the bool are read the same way
				// as in the Quaternion branch.
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				float arg1 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				bool arg2 = LuaInterface.LuaDLL.lua_toboolean(L, 4);
				DG.Tweening.Tweener o = obj.ChangeEndValue(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Covers counts outside 2 to 4 and any type combination not tested above.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Quaternion,DG.Tweening.Plugins.Options.NoOptions>.ChangeEndValue");
			}
		}
		catch (System.Exception e)
		{
			// Converts C# exceptions into Lua errors, the same way ChangeStartValue does.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ChangeValues(System.IntPtr L)
	{
		try
		{
			// ChangeValues takes both a start and an end value, so valid counts are 3 (two values)
			// or 4 (two values and a number).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The typed overload runs only when both arguments pass the Quaternion check;
			// otherwise the pair is tried against the object overload.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion, UnityEngine.Quaternion>(L, 2))
			{
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				// Index 2 is the new start value and index 3 the new end value, in the order the
				// overload expects.
				UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
				UnityEngine.Quaternion arg1 = LuaInterface.ToLua.ToQuaternion(L, 3);
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> o = obj.ChangeValues(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes<object, object>(L, 2))
			{
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				// Both values are boxed by ToVarObject, so no Quaternion conversion happens in
				// this branch.
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				DG.Tweening.Tweener o = obj.ChangeValues(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.Quaternion, UnityEngine.Quaternion, float>(L, 2))
			{
				// For example, tween:ChangeValues(a, b, 0.75) gives count 4, with arg2 = 0.75f
				// narrowed from the Lua double.
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
				UnityEngine.Quaternion arg1 = LuaInterface.ToLua.ToQuaternion(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> o = obj.ChangeValues(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes<object, object, float>(L, 2))
			{
				DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)LuaInterface.ToLua.CheckObject<DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>>(L, 1);
				object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
				object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
				float arg2 = (float)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				DG.Tweening.Tweener o = obj.ChangeValues(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count or type combination, such as a single value, ends here with a
				// Lua error naming ChangeValues.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion,UnityEngine.Quaternion,DG.Tweening.Plugins.Options.NoOptions>.ChangeValues");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startValue(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass the receiver, which may be null, to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject reads index 1 without the type check CheckObject does in the method
			// callbacks. A wrong type fails at the cast below, and a null receiver fails at the
			// field read; both end in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// startValue is a Quaternion field, so ret is a copy of its value at the time of the
			// read.
			UnityEngine.Quaternion ret = obj.startValue;
			// Push converts the Quaternion into a Lua value. Changing that value in Lua does not
			// alter the field unless it is assigned back.
			LuaInterface.ToLua.Push(L, ret);
			// One value is pushed for the field read.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index startValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_endValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// Follows the startValue pattern: a copy of the end Quaternion is pushed as a single
			// result.
			UnityEngine.Quaternion ret = obj.endValue;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index endValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_changeValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// changeValue is read and pushed the same way as the start and end values.
			UnityEngine.Quaternion ret = obj.changeValue;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index changeValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_plugOptions(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// NoOptions is pushed with the generic PushValue instead of a typed Push overload.
			DG.Tweening.Plugins.Options.NoOptions ret = obj.plugOptions;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index plugOptions on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_getter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// The getter delegate stored on the tween is pushed as one result, so Lua can keep or
			// pass it on.
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> ret = obj.getter;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index getter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_setter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// Pushes the setter delegate the same way as the getter.
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> ret = obj.setter;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index setter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters receive the instance at index 1 and the new value at index 2, which is how
			// Lua passes them for an assignment such as tween.startValue = q.
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// ToQuaternion builds the value from index 2, and the assignment stores a copy of it
			// in the field.
			UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
			obj.startValue = arg0;
			// Returning 0 means no value is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index startValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_endValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
			obj.endValue = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index endValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_changeValue(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			UnityEngine.Quaternion arg0 = LuaInterface.ToLua.ToQuaternion(L, 2);
			// changeValue is written directly like the other fields; nothing in this callback
			// recomputes it from the start and end values.
			obj.changeValue = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index changeValue on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_plugOptions(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// StackTraits<NoOptions>.Check reads index 2 as NoOptions through ToLua's generic
			// per-type reader.
			DG.Tweening.Plugins.Options.NoOptions arg0 = LuaInterface.StackTraits<DG.Tweening.Plugins.Options.NoOptions>.Check(L, 2);
			obj.plugOptions = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index plugOptions on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_getter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// CheckDelegate converts the value at index 2 into a DOGetter<Quaternion>; the
			// explicit cast only repeats the generic type.
			DG.Tweening.Core.DOGetter<UnityEngine.Quaternion> arg0 = (DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>)LuaInterface.ToLua.CheckDelegate<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>(L, 2);
			obj.getter = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index getter on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_setter(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions> obj = (DG.Tweening.Core.TweenerCore<UnityEngine.Quaternion, UnityEngine.Quaternion, DG.Tweening.Plugins.Options.NoOptions>)o;
			// Converts index 2 to DOSetter<Quaternion> the same way, and the assignment replaces
			// the tween's setter.
			DG.Tweening.Core.DOSetter<UnityEngine.Quaternion> arg0 = (DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>)LuaInterface.ToLua.CheckDelegate<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>(L, 2);
			obj.setter = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index setter on a nil value");
		}
	}
}
