/*
 * Exposes UIDrawModelPanelVO to Lua through ToLua: Register builds a class table whose methods and
 * properties point at the static callbacks below. Each callback receives the Lua state and reads
 * its arguments from the stack, with the target object at index 1. It then calls or reads the
 * matching C# member, pushes any result and returns how many values it pushed. Methods check
 * argument count and types before doing anything, while property accessors cast whatever sits at
 * index 1 and let a nil or wrong target fail inside the try. Every exception is turned into a Lua
 * error by toluaL_exception instead of escaping into native code.
 */
using System;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Has no state of its own; every member is static and works only on the Lua stack it is handed.
/// </summary>
public class UIDrawModelPanelVOWrap
{
	/// <summary>
	/// BeginClass ties the Lua table to UIDrawModelPanelVO with ScriptableObject as its base, and
	/// EndClass closes it, so each RegFunction and RegVar has to sit between the two calls to land
	/// on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDrawModelPanelVO), typeof(ScriptableObject));
		L.RegFunction("ShowPanel", ShowPanel);
		L.RegFunction("GetModelData", GetModelData);
		L.RegFunction("ChangeTextureSize", ChangeTextureSize);
		L.RegFunction("GetPath", GetPath);
		L.RegFunction("IsShowScene", IsShowScene);
		// Lua builds instances through New, which reaches the creation callback below rather than
		// any C# constructor.
		L.RegFunction("New", _CreateUIDrawModelPanelVO);
		// __eq and __tostring are Lua metamethods, so == between two wrapped objects and
		// tostring(obj) in Lua run these callbacks.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading obj.prefabKey in Lua runs
		// get_prefabKey and assigning to it runs set_prefabKey; the same holds for every field
		// listed here.
		L.RegVar("prefabKey", get_prefabKey, set_prefabKey);
		L.RegVar("prefabName", get_prefabName, set_prefabName);
		L.RegVar("panelType", get_panelType, set_panelType);
		L.RegVar("textureNodePath", get_textureNodePath, set_textureNodePath);
		L.RegVar("modelDatas", get_modelDatas, set_modelDatas);
		L.RegVar("optionName", get_optionName, set_optionName);
		L.RegVar("textureNodeGameObject", get_textureNodeGameObject, set_textureNodeGameObject);
		L.RegVar("panelGameObject", get_panelGameObject, set_panelGameObject);
		L.RegVar("lightEulerAngles", get_lightEulerAngles, set_lightEulerAngles);
		L.RegVar("lightColor", get_lightColor, set_lightColor);
		L.RegVar("lightIntensity", get_lightIntensity, set_lightIntensity);
		L.RegVar("lightShadowStrength", get_lightShadowStrength, set_lightShadowStrength);
		L.RegVar("defaultTextureSize", get_defaultTextureSize, set_defaultTextureSize);
		L.RegVar("showScene", get_showScene, set_showScene);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be called back from native Lua code through the
	/// LuaCSFunction delegate, which ahead-of-time compiled builds require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateUIDrawModelPanelVO(IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments on the stack; New takes none, so New() gives 0 and
			// creates an object while New(5) gives 1 and raises the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// ScriptableObject instances have to come from CreateInstance, since Unity does
				// not support creating them with new.
				UIDrawModelPanelVO obj = ScriptableObject.CreateInstance<UIDrawModelPanelVO>();
				ToLua.Push(L, obj);
				// One value, the new object, is left on the stack for Lua.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UIDrawModelPanelVO.New");
			}
		}
		catch(Exception e)
		{
			// Converts the exception into a Lua error so it does not unwind through the native Lua
			// frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowPanel(IntPtr L)
	{
		try
		{
			// Two values are expected: the panel at index 1, which a colon call obj:ShowPanel(t)
			// supplies, and the Transform at index 2.
			ToLua.CheckArgsCount(L, 2);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)ToLua.CheckObject<UIDrawModelPanelVO>(L, 1);
			Transform arg0 = (Transform)ToLua.CheckObject<Transform>(L, 2);
			obj.ShowPanel(arg0);
			// Returns 0 because ShowPanel hands nothing back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// 获取模型参数
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetModelData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)ToLua.CheckObject<UIDrawModelPanelVO>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua
			// argument of 2.7 arrives as 2 and -1.5 as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			UIDrawModelData o = obj.GetModelData(arg0,arg1);
			// PushObject hands the returned UIDrawModelData to Lua as the single result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// 修改渲染纹理大小
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeTextureSize(IntPtr L)
	{
		try
		{
			// The overload is chosen only by argument count including self:
			// obj:ChangeTextureSize(512) gives 2, obj:ChangeTextureSize(512, 256) gives 3, and
			// adding a boolean after them gives 4.
			int count = LuaDLL.lua_gettop(L);

			if(count == 2)
			{
				UIDrawModelPanelVO obj = (UIDrawModelPanelVO)ToLua.CheckObject<UIDrawModelPanelVO>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.ChangeTextureSize(arg0);
				return 0;
			}
			else if(count == 3)
			{
				UIDrawModelPanelVO obj = (UIDrawModelPanelVO)ToLua.CheckObject<UIDrawModelPanelVO>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.ChangeTextureSize(arg0, arg1);
				return 0;
			}
			else if(count == 4)
			{
				UIDrawModelPanelVO obj = (UIDrawModelPanelVO)ToLua.CheckObject<UIDrawModelPanelVO>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// The fourth argument has to be a boolean; a number or string there fails the
				// check instead of being coerced.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.ChangeTextureSize(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as a bare obj:ChangeTextureSize() with a count of 1, is
				// rejected with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIDrawModelPanelVO.ChangeTextureSize");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPath(IntPtr L)
	{
		try
		{
			// Only the target object is accepted; any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)ToLua.CheckObject<UIDrawModelPanelVO>(L, 1);
			string o = obj.GetPath();
			// The path string is pushed as the only result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// 是否显示场景
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsShowScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)ToLua.CheckObject<UIDrawModelPanelVO>(L, 1);
			// The result goes back as a Lua boolean, not as a number.
			bool o = obj.IsShowScene();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject reads both operands without a type check, and the cast to
			// UnityEngine.Object fails for anything else, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to null rather than being compared by reference only.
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
	static int get_prefabKey(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from index 1 to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check; a nil target leaves obj null and the field read throws,
			// which lands in the catch below.
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			string ret = obj.prefabKey;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prefabName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			string ret = obj.prefabName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// panelType goes out through lua_pushinteger, so Lua sees a whole number.
			int ret = obj.panelType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textureNodePath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			string ret = obj.textureNodePath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureNodePath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_modelDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			System.Collections.Generic.List<UIDrawModelData> ret = obj.modelDatas;
			// Reference-type results go out through PushSealed, while the Vector3 and Color
			// getters use Push and the numeric and text fields use the raw lua_push calls.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_optionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			string ret = obj.optionName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index optionName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textureNodeGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			GameObject ret = obj.textureNodeGameObject;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureNodeGameObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_panelGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			GameObject ret = obj.panelGameObject;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelGameObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightEulerAngles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			Vector3 ret = obj.lightEulerAngles;
			// Vector3 is a struct, so ret is a copy of the field at this moment; later changes to
			// the field do not show in the value Lua received.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightEulerAngles on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			Color ret = obj.lightColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			float ret = obj.lightIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightShadowStrength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			float ret = obj.lightShadowStrength;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightShadowStrength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_defaultTextureSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			int ret = obj.defaultTextureSize;
			// Pushed as an integer, so Lua sees a whole number, as with panelType.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultTextureSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_showScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// Read through the field directly, unlike the IsShowScene method registered above.
			bool ret = obj.showScene;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showScene on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefabKey(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the target from index 1 and the new value from index 2, the order Lua
			// uses when running obj.field = value.
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// The check runs before the assignment, so a failed check leaves prefabKey unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.prefabKey = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prefabName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.prefabName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// Same truncation as elsewhere: assigning 3.9 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.panelType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textureNodePath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.textureNodePath = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureNodePath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_modelDatas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// The value at index 2 has to be a List<UIDrawModelData>; the field then refers to
			// that list object.
			System.Collections.Generic.List<UIDrawModelData> arg0 = (System.Collections.Generic.List<UIDrawModelData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UIDrawModelData>));
			obj.modelDatas = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelDatas on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_optionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.optionName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index optionName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textureNodeGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// Only a GameObject is accepted at index 2; anything else fails before the field
			// changes.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.textureNodeGameObject = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureNodeGameObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_panelGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// Checked the same way as the texture node, so the two GameObject fields keep the same
			// type rule.
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			obj.panelGameObject = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelGameObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightEulerAngles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// ToVector3 converts the Lua value at index 2 into a Vector3 before it is stored.
			Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.lightEulerAngles = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightEulerAngles on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// ToColor converts the Lua value at index 2 into a Color before it is stored.
			Color arg0 = ToLua.ToColor(L, 2);
			obj.lightColor = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightColor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// The double from Lua is narrowed to float, so values finer than float precision are
			// rounded on the way in.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lightIntensity = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightShadowStrength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// Narrowed to float the same way as lightIntensity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lightShadowStrength = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightShadowStrength on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_defaultTextureSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// Truncated to int: 256.0 stores 256 and 255.9 stores 255.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defaultTextureSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultTextureSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_showScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			UIDrawModelPanelVO obj = (UIDrawModelPanelVO)o;
			// A boolean is required; Lua values such as nil or 0 fail the check instead of being
			// read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showScene = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showScene on a nil value");
		}
	}
}
