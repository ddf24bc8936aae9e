/*
 * Binds LuaUtil's static methods and a zero-argument constructor into a Lua class, so scripts pass
 * GameObjects, Transforms, RectTransforms or Cameras with plain numbers and receive plain numbers
 * or a boolean back. Register names each Lua function exactly as the C# callback it reaches. Each
 * callback reads stack slots 1..n from left to right, narrowing Lua doubles to float, calls
 * LuaUtil once, pushes its results and returns how many it pushed; exceptions become Lua errors.
 * Most callbacks demand an exact argument count, while the six SetObjEulerAngles axis variants
 * choose a GameObject or Transform overload by type.
 */
using System;
using LuaInterface;

/// <summary>
/// Engine-object arguments are read with ToObject, so a nil (or destroyed) target reaches LuaUtil,
/// whose getters answer zeros and setters do nothing for it; a value of another type fails the cast
/// and raises a Lua error. Out parameters come back as extra results, after the return value.
/// </summary>
public class LuaUtilWrap
{
	/// <summary>
	/// Each RegFunction between BeginClass and EndClass ties a Lua-visible name to one callback
	/// below. Every name here matches its C# method, so editing a string renames the function for
	/// Lua scripts (LuaUtil.GetObjPos(go)) while C# still compiles and only the Lua calls break.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaUtil), typeof(System.Object), null);
		// New is the only entry that makes an instance, and all the others are static. A colon
		// call such as LuaUtil:GetObjPos(go) therefore puts the class table in slot 1, gives a
		// count of 2 and fails the one-argument check.
		L.RegFunction("New", new LuaCSFunction(_CreateLuaUtil));
		L.RegFunction("GetObjPos", new LuaCSFunction(GetObjPos));
		L.RegFunction("SetObjPos", new LuaCSFunction(SetObjPos));
		L.RegFunction("SetObjPosX", new LuaCSFunction(SetObjPosX));
		L.RegFunction("SetObjPosY", new LuaCSFunction(SetObjPosY));
		L.RegFunction("SetObjPosZ", new LuaCSFunction(SetObjPosZ));
		L.RegFunction("SetObjPosXY", new LuaCSFunction(SetObjPosXY));
		L.RegFunction("SetObjPosXZ", new LuaCSFunction(SetObjPosXZ));
		L.RegFunction("SetObjPosYZ", new LuaCSFunction(SetObjPosYZ));
		L.RegFunction("GetObjLocalPos", new LuaCSFunction(GetObjLocalPos));
		L.RegFunction("SetObjLocalPos", new LuaCSFunction(SetObjLocalPos));
		L.RegFunction("SetObjLocalPosX", new LuaCSFunction(SetObjLocalPosX));
		L.RegFunction("SetObjLocalPosY", new LuaCSFunction(SetObjLocalPosY));
		L.RegFunction("SetObjLocalPosZ", new LuaCSFunction(SetObjLocalPosZ));
		L.RegFunction("SetObjLocalPosXY", new LuaCSFunction(SetObjLocalPosXY));
		L.RegFunction("SetObjLocalPosXZ", new LuaCSFunction(SetObjLocalPosXZ));
		L.RegFunction("SetObjLocalPosYZ", new LuaCSFunction(SetObjLocalPosYZ));
		L.RegFunction("GetTsfPos", new LuaCSFunction(GetTsfPos));
		L.RegFunction("SetTsfPosByTsf", new LuaCSFunction(SetTsfPosByTsf));
		L.RegFunction("SetTsfPos", new LuaCSFunction(SetTsfPos));
		L.RegFunction("SetTsfPosX", new LuaCSFunction(SetTsfPosX));
		L.RegFunction("SetTsfPosY", new LuaCSFunction(SetTsfPosY));
		L.RegFunction("SetTsfPosZ", new LuaCSFunction(SetTsfPosZ));
		L.RegFunction("SetTsfPosXY", new LuaCSFunction(SetTsfPosXY));
		L.RegFunction("SetTsfPosXZ", new LuaCSFunction(SetTsfPosXZ));
		L.RegFunction("SetTsfPosYZ", new LuaCSFunction(SetTsfPosYZ));
		L.RegFunction("GetTsfLocalPos", new LuaCSFunction(GetTsfLocalPos));
		L.RegFunction("SetTsfLocalPos", new LuaCSFunction(SetTsfLocalPos));
		L.RegFunction("SetTsfLocalPosX", new LuaCSFunction(SetTsfLocalPosX));
		L.RegFunction("SetTsfLocalPosY", new LuaCSFunction(SetTsfLocalPosY));
		L.RegFunction("SetTsfLocalPosZ", new LuaCSFunction(SetTsfLocalPosZ));
		L.RegFunction("SetTsfLocalPosXY", new LuaCSFunction(SetTsfLocalPosXY));
		L.RegFunction("SetTsfLocalPosXZ", new LuaCSFunction(SetTsfLocalPosXZ));
		L.RegFunction("SetTsfLocalPosYZ", new LuaCSFunction(SetTsfLocalPosYZ));
		L.RegFunction("GetAnchorPos", new LuaCSFunction(GetAnchorPos));
		L.RegFunction("SetAnchorPos", new LuaCSFunction(SetAnchorPos));
		L.RegFunction("SetAnchorPosX", new LuaCSFunction(SetAnchorPosX));
		L.RegFunction("SetAnchorPosY", new LuaCSFunction(SetAnchorPosY));
		L.RegFunction("GetSize", new LuaCSFunction(GetSize));
		L.RegFunction("GetSizeDelta", new LuaCSFunction(GetSizeDelta));
		L.RegFunction("SetSizeDelta", new LuaCSFunction(SetSizeDelta));
		L.RegFunction("SetSizeDeltaWidth", new LuaCSFunction(SetSizeDeltaWidth));
		L.RegFunction("SetSizeDeltaHeight", new LuaCSFunction(SetSizeDeltaHeight));
		L.RegFunction("GetObjEulerAngles", new LuaCSFunction(GetObjEulerAngles));
		L.RegFunction("SetObjEulerAngles", new LuaCSFunction(SetObjEulerAngles));
		L.RegFunction("SetObjEulerAnglesX", new LuaCSFunction(SetObjEulerAnglesX));
		L.RegFunction("SetObjEulerAnglesY", new LuaCSFunction(SetObjEulerAnglesY));
		L.RegFunction("SetObjEulerAnglesZ", new LuaCSFunction(SetObjEulerAnglesZ));
		L.RegFunction("SetObjEulerAnglesXY", new LuaCSFunction(SetObjEulerAnglesXY));
		L.RegFunction("SetObjEulerAnglesXZ", new LuaCSFunction(SetObjEulerAnglesXZ));
		L.RegFunction("SetObjEulerAnglesYZ", new LuaCSFunction(SetObjEulerAnglesYZ));
		L.RegFunction("GetObjLocalEulerAngles", new LuaCSFunction(GetObjLocalEulerAngles));
		L.RegFunction("SetObjLocalEulerAngles", new LuaCSFunction(SetObjLocalEulerAngles));
		L.RegFunction("SetObjLocalEulerAnglesX", new LuaCSFunction(SetObjLocalEulerAnglesX));
		L.RegFunction("SetObjLocalEulerAnglesY", new LuaCSFunction(SetObjLocalEulerAnglesY));
		L.RegFunction("SetObjLocalEulerAnglesZ", new LuaCSFunction(SetObjLocalEulerAnglesZ));
		L.RegFunction("SetObjLocalEulerAnglesXY", new LuaCSFunction(SetObjLocalEulerAnglesXY));
		L.RegFunction("SetObjLocalEulerAnglesXZ", new LuaCSFunction(SetObjLocalEulerAnglesXZ));
		L.RegFunction("SetObjLocalEulerAnglesYZ", new LuaCSFunction(SetObjLocalEulerAnglesYZ));
		L.RegFunction("GetTsfEulerAngles", new LuaCSFunction(GetTsfEulerAngles));
		L.RegFunction("SetTsfRotate", new LuaCSFunction(SetTsfRotate));
		L.RegFunction("SetTsfEulerAngles", new LuaCSFunction(SetTsfEulerAngles));
		L.RegFunction("GetTsfLocalEulerAngles", new LuaCSFunction(GetTsfLocalEulerAngles));
		L.RegFunction("SetTsfLocalEulerAngles", new LuaCSFunction(SetTsfLocalEulerAngles));
		L.RegFunction("SetTsfLocalEulerAnglesX", new LuaCSFunction(SetTsfLocalEulerAnglesX));
		L.RegFunction("SetTsfLocalEulerAnglesY", new LuaCSFunction(SetTsfLocalEulerAnglesY));
		L.RegFunction("SetTsfLocalEulerAnglesZ", new LuaCSFunction(SetTsfLocalEulerAnglesZ));
		L.RegFunction("SetTsfLocalEulerAnglesXY", new LuaCSFunction(SetTsfLocalEulerAnglesXY));
		L.RegFunction("SetTsfLocalEulerAnglesXZ", new LuaCSFunction(SetTsfLocalEulerAnglesXZ));
		L.RegFunction("SetTsfLocalEulerAnglesYZ", new LuaCSFunction(SetTsfLocalEulerAnglesYZ));
		L.RegFunction("GetObjRotationEuler", new LuaCSFunction(GetObjRotationEuler));
		L.RegFunction("SetObjRotationEuler", new LuaCSFunction(SetObjRotationEuler));
		L.RegFunction("SetObjRotationEulerX", new LuaCSFunction(SetObjRotationEulerX));
		L.RegFunction("SetObjRotationEulerY", new LuaCSFunction(SetObjRotationEulerY));
		L.RegFunction("SetObjRotationEulerZ", new LuaCSFunction(SetObjRotationEulerZ));
		L.RegFunction("SetObjRotationEulerXY", new LuaCSFunction(SetObjRotationEulerXY));
		L.RegFunction("SetObjRotationEulerXZ", new LuaCSFunction(SetObjRotationEulerXZ));
		L.RegFunction("SetObjRotationEulerYZ", new LuaCSFunction(SetObjRotationEulerYZ));
		L.RegFunction("GetObjLocalRotationEuler", new LuaCSFunction(GetObjLocalRotationEuler));
		L.RegFunction("SetObjLocalRotationEuler", new LuaCSFunction(SetObjLocalRotationEuler));
		L.RegFunction("SetObjLocalRotationEulerX", new LuaCSFunction(SetObjLocalRotationEulerX));
		L.RegFunction("SetObjLocalRotationEulerY", new LuaCSFunction(SetObjLocalRotationEulerY));
		L.RegFunction("SetObjLocalRotationEulerZ", new LuaCSFunction(SetObjLocalRotationEulerZ));
		L.RegFunction("SetObjLocalRotationEulerXY", new LuaCSFunction(SetObjLocalRotationEulerXY));
		L.RegFunction("SetObjLocalRotationEulerXZ", new LuaCSFunction(SetObjLocalRotationEulerXZ));
		L.RegFunction("SetObjLocalRotationEulerYZ", new LuaCSFunction(SetObjLocalRotationEulerYZ));
		L.RegFunction("GetTsfRotationEuler", new LuaCSFunction(GetTsfRotationEuler));
		L.RegFunction("SetTsfRotationEuler", new LuaCSFunction(SetTsfRotationEuler));
		L.RegFunction("SetTsfRotationEulerX", new LuaCSFunction(SetTsfRotationEulerX));
		L.RegFunction("SetTsfRotationEulerY", new LuaCSFunction(SetTsfRotationEulerY));
		L.RegFunction("SetTsfRotationEulerZ", new LuaCSFunction(SetTsfRotationEulerZ));
		L.RegFunction("SetTsfRotationEulerXY", new LuaCSFunction(SetTsfRotationEulerXY));
		L.RegFunction("SetTsfRotationEulerXZ", new LuaCSFunction(SetTsfRotationEulerXZ));
		L.RegFunction("SetTsfRotationEulerYZ", new LuaCSFunction(SetTsfRotationEulerYZ));
		L.RegFunction("SetTsfRotationByTsf", new LuaCSFunction(SetTsfRotationByTsf));
		L.RegFunction("GetTsfLocalRotationEuler", new LuaCSFunction(GetTsfLocalRotationEuler));
		L.RegFunction("SetTsfLocalRotationEuler", new LuaCSFunction(SetTsfLocalRotationEuler));
		L.RegFunction("SetTsfLocalRotationEulerX", new LuaCSFunction(SetTsfLocalRotationEulerX));
		L.RegFunction("SetTsfLocalRotationEulerY", new LuaCSFunction(SetTsfLocalRotationEulerY));
		L.RegFunction("SetTsfLocalRotationEulerZ", new LuaCSFunction(SetTsfLocalRotationEulerZ));
		L.RegFunction("SetTsfLocalRotationEulerXY", new LuaCSFunction(SetTsfLocalRotationEulerXY));
		L.RegFunction("SetTsfLocalRotationEulerXZ", new LuaCSFunction(SetTsfLocalRotationEulerXZ));
		L.RegFunction("SetTsfLocalRotationEulerYZ", new LuaCSFunction(SetTsfLocalRotationEulerYZ));
		L.RegFunction("SetTsfLocalRotationByTsf", new LuaCSFunction(SetTsfLocalRotationByTsf));
		L.RegFunction("WorldToScreenPointByTransform", new LuaCSFunction(WorldToScreenPointByTransform));
		L.RegFunction("WorldToScreenPointByGameObject", new LuaCSFunction(WorldToScreenPointByGameObject));
		L.RegFunction("WorldToScreenPointByCameraTransform", new LuaCSFunction(WorldToScreenPointByCameraTransform));
		L.RegFunction("WorldToScreenPointByCameraGameObject", new LuaCSFunction(WorldToScreenPointByCameraGameObject));
		L.RegFunction("WorldToScreenPointByPos", new LuaCSFunction(WorldToScreenPointByPos));
		L.RegFunction("GetTsfLossyScale", new LuaCSFunction(GetTsfLossyScale));
		L.RegFunction("SetTsfLocalScaleByTsfLossy", new LuaCSFunction(SetTsfLocalScaleByTsfLossy));
		L.RegFunction("SetTsfLocalScaleByLossyScale", new LuaCSFunction(SetTsfLocalScaleByLossyScale));
		L.RegFunction("GetSceneHeight", new LuaCSFunction(GetSceneHeight));
		L.RegFunction("CheckPoint", new LuaCSFunction(CheckPoint));
		L.RegFunction("GetCurrentTouchPos", new LuaCSFunction(GetCurrentTouchPos));
		// With __tostring registered, tostring() on an instance made by New goes through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a method that native Lua code calls back into, which ahead-of-time
	/// compiled platforms need; the same holds for every callback below. This one backs
	/// LuaUtil.New() and accepts only zero arguments, so LuaUtil.New(1), or LuaUtil:New() with the
	/// class table as an argument, ends in the ctor error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaUtil(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaUtil obj = new LuaUtil();
				// PushObject leaves the new instance on the stack, and the 1 tells Lua that it is
				// the single result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any nonzero argument count lands here, and no LuaUtil is built.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaUtil.New");
			}
		}
		catch(Exception e)
		{
			// An exception from construction or pushing comes back to the Lua caller as a Lua
			// error instead of escaping the callback; every callback below ends the same way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One GameObject in, three numbers out, pushed in the order of LuaUtil.GetObjPos's out
	/// parameters: local a, b, c = LuaUtil.GetObjPos(go). Each float widens exactly to a Lua
	/// double, so 0.1f reads in Lua as 0.10000000149011612, not 0.1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjPos(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed; LuaUtil.GetObjPos() and LuaUtil.GetObjPos(go, 1)
			// both raise a Lua error before LuaUtil runs.
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetObjPos(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			// The count must equal the pushes, because Lua takes the top n stack values as
			// results; returning 4 here would hand back go, a, b, c.
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and then three numbers, all four required, and returns nothing. Slots 2,
	/// 3 and 4 go to LuaUtil.SetObjPos's float parameters in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			// luaL_checknumber accepts a number or a numeric string such as "2" and raises a Lua
			// error for anything else. The cast to float then rounds, so 16777217 arrives as
			// 16777216, and 1e39, past float's range, arrives as infinity.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			// All arguments are read before this call, so a bad value in slot 4 raises its error
			// before LuaUtil ever sees the object.
			LuaUtil.SetObjPos(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number. LuaUtil.SetObjPosX(go, nil) passes the two-argument
	/// count, because an explicit nil still fills a slot, and then fails in luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjPosX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjPosX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-argument shape. Because it returns 0, nothing goes back to Lua, so local r =
	/// LuaUtil.SetObjPosY(go, 1) leaves r nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjPosY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjPosY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number. An extra argument, as in LuaUtil.SetObjPosZ(go, 1, 2), is
	/// rejected by the count check rather than ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjPosZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjPosZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers; slot 2 feeds LuaUtil.SetObjPosXY's first float and slot
	/// 3 its second.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjPosXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjPosXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly three arguments. Only positions cross over, not names, so swapping the two
	/// numbers in the Lua call swaps them here too.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjPosXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjPosXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers. Whole numbers up to 16777216 reach LuaUtil unchanged
	/// after the float cast, while 0.1 arrives as 0.100000001.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjPosYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjPosYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors GetObjPos but goes through LuaUtil.GetObjLocalPos: one GameObject in, three results
	/// in out-parameter order, and no other argument allowed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjLocalPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetObjLocalPos(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four arguments. The count is checked before any conversion, so
	/// LuaUtil.SetObjLocalPos(go, 1, 2) fails on the count, not on a missing number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetObjLocalPos(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number and hands them to LuaUtil.SetObjLocalPosX; Lua gets no
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalPosX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalPosX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments. A boolean in slot 2 is not a number and raises a Lua error before
	/// LuaUtil is reached.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalPosY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalPosY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number. A NaN from Lua (0/0) passes luaL_checknumber and reaches
	/// LuaUtil as float NaN.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalPosZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalPosZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers and forwards them in stack order to
	/// LuaUtil.SetObjLocalPosXY.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalPosXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalPosXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly three arguments. A value such as -0.5 is exact as a float, so halves and
	/// quarters pass without rounding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalPosXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalPosXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers. A number beyond float range in either slot arrives as
	/// positive or negative infinity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalPosYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalPosYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns three results like GetObjPos, but slot 1 is cast to Transform. A GameObject here
	/// fails the cast; GetObjPos is the form that takes a GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTsfPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetTsfPos(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two Transforms and no numbers. Slots 1 and 2 go in that order to
	/// LuaUtil.SetTsfPosByTsf, so swapping them in Lua swaps which parameter each fills.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfPosByTsf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.ToObject(L, 2);
			LuaUtil.SetTsfPosByTsf(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and three numbers, all required. A RectTransform also passes the Transform
	/// cast, since it derives from Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetTsfPos(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number and hands them to LuaUtil.SetTsfPosX; there are no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfPosX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfPosX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments. A Lua integer such as 3 becomes exactly 3f here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfPosY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfPosY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and then a number and passes them to LuaUtil.SetTsfPosZ; Lua gets no
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfPosZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfPosZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers, read from slots 2 and 3 in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfPosXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfPosXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly three arguments. A colon call, LuaUtil:SetTsfPosXZ(t, 1, 2), makes four
	/// arguments and fails the count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfPosXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfPosXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers and forwards them to LuaUtil.SetTsfPosYZ; nothing is
	/// pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfPosYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfPosYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one Transform and returns three results from LuaUtil.GetTsfLocalPos's out parameters,
	/// pushed first to last.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTsfLocalPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetTsfLocalPos(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and three numbers. All of them are converted before the call, so one bad
	/// number stops this call before LuaUtil touches the Transform.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetTsfLocalPos(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number. The float cast narrows 0.3 to 0.300000012.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalPosX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalPosX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly two arguments and returns no result; the single number goes to
	/// LuaUtil.SetTsfLocalPosY as a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalPosY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalPosY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number. An explicit nil for the number fails luaL_checknumber,
	/// while a missing number fails the count first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalPosZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalPosZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers; the first number fills LuaUtil.SetTsfLocalPosXY's first
	/// float parameter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalPosXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalPosXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three arguments. luaL_checknumber accepts numeric strings such as "1.5" and converts
	/// them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalPosXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalPosXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers; both are narrowed to float before
	/// LuaUtil.SetTsfLocalPosYZ runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalPosYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalPosYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 must hold a RectTransform; an object whose Transform is not a RectTransform fails the
	/// cast. Returns two results, not three: local a, b = LuaUtil.GetAnchorPos(rt).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAnchorPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			LuaUtil.GetAnchorPos(arg0, out arg1, out arg2);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a RectTransform and two numbers, exactly three arguments, and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnchorPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetAnchorPos(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a RectTransform and one number for LuaUtil.SetAnchorPosX; there are no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnchorPosX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetAnchorPosX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments. The number is narrowed to float, so 100.7 arrives as 100.699997.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAnchorPosY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetAnchorPosY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns two results from LuaUtil.GetSize's out parameters for one RectTransform.
	/// GetSizeDelta below has the same shape but calls a different LuaUtil method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			LuaUtil.GetSize(arg0, out arg1, out arg2);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one RectTransform and returns two numbers: local a, b = LuaUtil.GetSizeDelta(rt).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSizeDelta(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			LuaUtil.GetSizeDelta(arg0, out arg1, out arg2);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a RectTransform and two numbers, three arguments in all, and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSizeDelta(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetSizeDelta(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a RectTransform and one number, forwarded as a float to LuaUtil.SetSizeDeltaWidth.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSizeDeltaWidth(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetSizeDeltaWidth(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments. Calling with the height alone, LuaUtil.SetSizeDeltaHeight(50), fails
	/// the count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSizeDeltaHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.RectTransform arg0 = (UnityEngine.RectTransform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetSizeDeltaHeight(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one GameObject and returns three results in LuaUtil.GetObjEulerAngles's out order.
	/// Unlike the axis setters below, this getter has no Transform overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjEulerAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetObjEulerAngles(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and three numbers. Unlike its axis variants, this four-argument form has
	/// a single GameObject signature, checked by count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjEulerAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetObjEulerAngles(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This binding is overloaded. Instead of calling CheckArgsCount, it tests the count and the
	/// Lua types itself, tries the GameObject pair before the Transform pair, and raises its own
	/// "invalid arguments" error when neither fits. So LuaUtil.SetObjEulerAnglesX(go) reports that
	/// message rather than a count error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjEulerAnglesX(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The GameObject branch is checked first, so an argument accepted by both checks takes
			// this branch.
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, float>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaUtil.SetObjEulerAnglesX(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Transform, float>(L, 1))
			{
				// Same number, different LuaUtil overload; only the cast of slot 1 differs from
				// the branch above.
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaUtil.SetObjEulerAnglesX(arg0, arg1);
				return 0;
			}
			else
			{
				// Any count other than two, or types that match neither pair, end here without
				// calling LuaUtil.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtil.SetObjEulerAnglesX");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same two-way dispatch as SetObjEulerAnglesX: a GameObject or a Transform, then one
	/// number, or else the "invalid arguments" error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjEulerAnglesY(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, float>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaUtil.SetObjEulerAnglesY(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Transform, float>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaUtil.SetObjEulerAnglesY(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtil.SetObjEulerAnglesY");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments and tries the GameObject form first. The number is read with
	/// luaL_checknumber only after CheckTypes has accepted its type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjEulerAnglesZ(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<UnityEngine.GameObject, float>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaUtil.SetObjEulerAnglesZ(arg0, arg1);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Transform, float>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				LuaUtil.SetObjEulerAnglesZ(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtil.SetObjEulerAnglesZ");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three arguments this time, and both overloads take a GameObject or a Transform
	/// followed by two numbers. A count of two or four goes straight to the error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjEulerAnglesXY(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.GameObject, float, float>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaUtil.SetObjEulerAnglesXY(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Transform, float, float>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaUtil.SetObjEulerAnglesXY(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtil.SetObjEulerAnglesXY");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject or a Transform, then two numbers. The branch taken decides which
	/// LuaUtil.SetObjEulerAnglesXZ overload runs, with slots 2 and 3 passed in order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjEulerAnglesXZ(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.GameObject, float, float>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaUtil.SetObjEulerAnglesXZ(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Transform, float, float>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaUtil.SetObjEulerAnglesXZ(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtil.SetObjEulerAnglesXZ");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// A three-argument overload pair like SetObjEulerAnglesXY; neither branch returns a result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjEulerAnglesYZ(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3 && TypeChecker.CheckTypes<UnityEngine.GameObject, float, float>(L, 1))
			{
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaUtil.SetObjEulerAnglesYZ(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Transform, float, float>(L, 1))
			{
				UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				LuaUtil.SetObjEulerAnglesYZ(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaUtil.SetObjEulerAnglesYZ");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one GameObject and returns three results from LuaUtil.GetObjLocalEulerAngles. This
	/// local family has no Transform overload, so the count check is plain.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjLocalEulerAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetObjLocalEulerAngles(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and three numbers, exactly four arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalEulerAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetObjLocalEulerAngles(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number. Unlike SetObjEulerAnglesX, only the GameObject form
	/// exists here, so a Transform fails the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalEulerAnglesX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalEulerAnglesX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments and returns no result; the number reaches
	/// LuaUtil.SetObjLocalEulerAnglesY as a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalEulerAnglesY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalEulerAnglesY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number. An angle such as 370 is passed on as 370f; nothing here
	/// wraps it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalEulerAnglesZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalEulerAnglesZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three arguments: a GameObject, then two numbers in stack order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalEulerAnglesXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalEulerAnglesXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers. A missing second number fails the count before either
	/// number is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalEulerAnglesXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalEulerAnglesXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers narrowed to float; for example, 45.1 becomes 45.0999985.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalEulerAnglesYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalEulerAnglesYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Transform form of the euler getter: three results in LuaUtil.GetTsfEulerAngles's out
	/// order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTsfEulerAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetTsfEulerAngles(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two Transforms and no numbers, passed in stack order to LuaUtil.SetTsfRotate. A
	/// GameObject in either slot fails the Transform cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.ToObject(L, 2);
			LuaUtil.SetTsfRotate(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and three numbers, exactly four arguments, and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfEulerAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetTsfEulerAngles(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one Transform and returns three results, pushed first to last from
	/// LuaUtil.GetTsfLocalEulerAngles.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTsfLocalEulerAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetTsfLocalEulerAngles(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and three numbers; each number is read and narrowed before the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalEulerAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetTsfLocalEulerAngles(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number for LuaUtil.SetTsfLocalEulerAnglesX; there is no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalEulerAnglesX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalEulerAnglesX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly two arguments. A value of -90 reaches LuaUtil as exactly -90f.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalEulerAnglesY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalEulerAnglesY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number. A NaN from Lua passes through as float NaN.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalEulerAnglesZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalEulerAnglesZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and then two numbers, three arguments in all.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalEulerAnglesXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalEulerAnglesXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three arguments. The colon form, LuaUtil:SetTsfLocalEulerAnglesXZ(t, 1, 2), makes four
	/// and fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalEulerAnglesXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalEulerAnglesXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers, forwarded in order, and returns no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalEulerAnglesYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalEulerAnglesYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one GameObject and returns three results from LuaUtil.GetObjRotationEuler. That is a
	/// different LuaUtil method from GetObjEulerAngles, though the binding is identical.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjRotationEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetObjRotationEuler(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and three numbers, four arguments, for LuaUtil.SetObjRotationEuler.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjRotationEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetObjRotationEuler(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number, with a single signature checked by count. Unlike
	/// SetObjEulerAnglesX, a Transform is not accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjRotationEulerX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjRotationEulerX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments and returns nothing. A value of 0.2 arrives at LuaUtil as 0.200000003.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjRotationEulerY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjRotationEulerY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number. LuaUtil.SetObjRotationEulerZ(go) fails the two-argument
	/// count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjRotationEulerZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjRotationEulerZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers and keeps the slot order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjRotationEulerXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjRotationEulerXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly three arguments and returns no result. The numbers may be numeric strings,
	/// which luaL_checknumber converts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjRotationEulerXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjRotationEulerXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers, each narrowed to float before
	/// LuaUtil.SetObjRotationEulerYZ runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjRotationEulerYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjRotationEulerYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one GameObject and returns three results from LuaUtil.GetObjLocalRotationEuler, pushed
	/// in out-parameter order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObjLocalRotationEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetObjLocalRotationEuler(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and then three numbers, four arguments in total.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalRotationEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetObjLocalRotationEuler(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number; the number reaches LuaUtil as a float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalRotationEulerX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalRotationEulerX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments. A table or boolean in slot 2 raises a Lua error from luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalRotationEulerY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalRotationEulerY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and one number and returns no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalRotationEulerZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetObjLocalRotationEulerZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three arguments: a GameObject and two numbers in stack order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalRotationEulerXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalRotationEulerXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers. A third number fails the count rather than being
	/// dropped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalRotationEulerXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalRotationEulerXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a GameObject and two numbers for LuaUtil.SetObjLocalRotationEulerYZ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjLocalRotationEulerYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetObjLocalRotationEulerYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Transform counterpart of GetObjRotationEuler: one Transform in, three results out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTsfRotationEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetTsfRotationEuler(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and three numbers, four arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotationEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetTsfRotationEuler(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number; a RectTransform passes the cast too.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotationEulerX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfRotationEulerX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments and returns no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotationEulerY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfRotationEulerY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number. A value of 1e-46, below float's smallest value, arrives as
	/// 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotationEulerZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfRotationEulerZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers in stack order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotationEulerXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfRotationEulerXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly three arguments and returns no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotationEulerXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfRotationEulerXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers for LuaUtil.SetTsfRotationEulerYZ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotationEulerYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfRotationEulerYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two Transforms, passed in stack order to LuaUtil.SetTsfRotationByTsf. Swapping them in
	/// the Lua call swaps which parameter each fills.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfRotationByTsf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.ToObject(L, 2);
			LuaUtil.SetTsfRotationByTsf(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one Transform and returns three results in out order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTsfLocalRotationEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetTsfLocalRotationEuler(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and three numbers, four arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalRotationEuler(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			LuaUtil.SetTsfLocalRotationEuler(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number; there is no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalRotationEulerX(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalRotationEulerX(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two arguments, and the number is narrowed to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalRotationEulerY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalRotationEulerY(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and one number. A missing number fails the count before any read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalRotationEulerZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			LuaUtil.SetTsfLocalRotationEulerZ(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers, passed in order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalRotationEulerXY(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalRotationEulerXY(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes exactly three arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalRotationEulerXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalRotationEulerXZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Transform and two numbers for LuaUtil.SetTsfLocalRotationEulerYZ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalRotationEulerYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			LuaUtil.SetTsfLocalRotationEulerYZ(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two Transforms and no numbers. Both are read before the call, so a bad second argument
	/// stops it before LuaUtil runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalRotationByTsf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.ToObject(L, 2);
			LuaUtil.SetTsfLocalRotationByTsf(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 is cast to GameObject and slot 2 to Transform, two arguments in all. Three numbers
	/// come back from LuaUtil's out parameters in order: local a, b, c =
	/// LuaUtil.WorldToScreenPointByTransform(go, t).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorldToScreenPointByTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.ToObject(L, 2);
			float arg2;
			float arg3;
			float arg4;
			LuaUtil.WorldToScreenPointByTransform(arg0, arg1, out arg2, out arg3, out arg4);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			LuaDLL.lua_pushnumber(L, arg4);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two GameObjects, in that order, and returns three results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorldToScreenPointByGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.ToObject(L, 1);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.ToObject(L, 2);
			float arg2;
			float arg3;
			float arg4;
			LuaUtil.WorldToScreenPointByGameObject(arg0, arg1, out arg2, out arg3, out arg4);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			LuaDLL.lua_pushnumber(L, arg4);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 1 must be the Camera component itself; a camera's GameObject fails the Camera cast.
	/// Slot 2 is a Transform, and there are three results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorldToScreenPointByCameraTransform(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.ToObject(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.ToObject(L, 2);
			float arg2;
			float arg3;
			float arg4;
			LuaUtil.WorldToScreenPointByCameraTransform(arg0, arg1, out arg2, out arg3, out arg4);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			LuaDLL.lua_pushnumber(L, arg4);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Camera and then a GameObject, two arguments, and returns three results in out order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorldToScreenPointByCameraGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.ToObject(L, 1);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.ToObject(L, 2);
			float arg2;
			float arg3;
			float arg4;
			LuaUtil.WorldToScreenPointByCameraGameObject(arg0, arg1, out arg2, out arg3, out arg4);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			LuaDLL.lua_pushnumber(L, arg4);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four arguments in, a Camera and three numbers, and returns three numbers out. The
	/// input numbers are narrowed to float before LuaUtil sees them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorldToScreenPointByPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.ToObject(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg4;
			float arg5;
			float arg6;
			// The outs are separate locals from the inputs, so the three results are whatever
			// LuaUtil writes, not the numbers passed in.
			LuaUtil.WorldToScreenPointByPos(arg0, arg1, arg2, arg3, out arg4, out arg5, out arg6);
			LuaDLL.lua_pushnumber(L, arg4);
			LuaDLL.lua_pushnumber(L, arg5);
			LuaDLL.lua_pushnumber(L, arg6);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one Transform and returns three results from LuaUtil.GetTsfLossyScale.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTsfLossyScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			float arg1;
			float arg2;
			float arg3;
			LuaUtil.GetTsfLossyScale(arg0, out arg1, out arg2, out arg3);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			LuaDLL.lua_pushnumber(L, arg3);
			return 3;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The widest signature here: two Transforms, then three numbers, exactly five arguments. The
	/// Transforms in slots 1 and 2 are read before the numbers in slots 3 to 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalScaleByTsfLossy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.ToObject(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			LuaUtil.SetTsfLocalScaleByTsfLossy(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two Transforms and no numbers, passed in stack order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTsfLocalScaleByLossyScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.ToObject(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.ToObject(L, 2);
			LuaUtil.SetTsfLocalScaleByLossyScale(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no engine object: four numbers in, one number out, with the single float return pushed
	/// as a Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			// The (int) cast truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3; outside
			// the int range, C# leaves the result unspecified.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			float o = LuaUtil.GetSceneHeight(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes four numbers in, the last truncated to int as in GetSceneHeight. Returns two results,
	/// the boolean return value and then the out float: local ok, v = LuaUtil.CheckPoint(a, b, c,
	/// n).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			float arg4;
			bool o = LuaUtil.CheckPoint(arg0, arg1, arg2, arg3, out arg4);
			// The number is pushed whatever the boolean is, so Lua always receives two values; the
			// second is whatever LuaUtil wrote to the out parameter.
			LuaDLL.lua_pushboolean(L, o);
			LuaDLL.lua_pushnumber(L, arg4);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments: CheckArgsCount(L, 0) rejects any, including the class table that a colon
	/// call adds. Two numbers come back from the out parameters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentTouchPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			float arg0;
			float arg1;
			LuaUtil.GetCurrentTouchPos(out arg0, out arg1);
			LuaDLL.lua_pushnumber(L, arg0);
			LuaDLL.lua_pushnumber(L, arg1);
			return 2;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
