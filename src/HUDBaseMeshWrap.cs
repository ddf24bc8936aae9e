/*
 * Exposes HUDBaseMesh to Lua scripts through ToLua, so script code can create instances, call
 * their methods and read or write six of their fields. Register must run once on a LuaState to
 * build the class table. After that, every script call lands in one of the static callbacks below.
 * Each callback reads its arguments from the Lua stack, calls the matching HUDBaseMesh member,
 * pushes any result back and returns how many values it pushed. A C# exception is caught and
 * handed to ToLua's error reporting, so it never escapes into the native Lua caller.
 */
using LuaInterface;
using System;
using System.Collections.Generic;
using UnityEngine;

public class HUDBaseMeshWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they
	/// attach entries to the class table that BeginClass opens and EndClass closes. Each RegVar
	/// pairs a getter with a setter, so every listed field is both readable and writable from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// HUDBaseMesh is registered with object as its base type, so Lua sees no
		// HUDBaseMesh-specific parent class.
		L.BeginClass(typeof(HUDBaseMesh), typeof(object), null);
		L.RegFunction("AddMeshRenderer", new LuaCSFunction(HUDBaseMeshWrap.AddMeshRenderer));
		L.RegFunction("GetSkipTemporary", new LuaCSFunction(HUDBaseMeshWrap.GetSkipTemporary));
		L.RegFunction("GetBloodTemporary", new LuaCSFunction(HUDBaseMeshWrap.GetBloodTemporary));
		L.RegFunction("GetTextTemporary", new LuaCSFunction(HUDBaseMeshWrap.GetTextTemporary));
		L.RegFunction("GetSpriteTemporary", new LuaCSFunction(HUDBaseMeshWrap.GetSpriteTemporary));
		L.RegFunction("ReleaseTemporary", new LuaCSFunction(HUDBaseMeshWrap.ReleaseTemporary));
		L.RegFunction("AppendContent", new LuaCSFunction(HUDBaseMeshWrap.AppendContent));
		L.RegFunction("SortContentList", new LuaCSFunction(HUDBaseMeshWrap.SortContentList));
		L.RegFunction("Update", new LuaCSFunction(HUDBaseMeshWrap.Update));
		L.RegFunction("Destroy", new LuaCSFunction(HUDBaseMeshWrap.Destroy));
		// Lua builds instances by calling HUDBaseMesh.New, which is routed to the constructor
		// wrapper below.
		L.RegFunction("New", new LuaCSFunction(HUDBaseMeshWrap._CreateHUDBaseMesh));
		// __tostring lets Lua's tostring() on an instance use ToLua's generic conversion to a
		// string.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("sceneCamera", new LuaCSFunction(HUDBaseMeshWrap.get_sceneCamera), new LuaCSFunction(HUDBaseMeshWrap.set_sceneCamera));
		L.RegVar("camera", new LuaCSFunction(HUDBaseMeshWrap.get_camera), new LuaCSFunction(HUDBaseMeshWrap.set_camera));
		L.RegVar("font", new LuaCSFunction(HUDBaseMeshWrap.get_font), new LuaCSFunction(HUDBaseMeshWrap.set_font));
		L.RegVar("color32", new LuaCSFunction(HUDBaseMeshWrap.get_color32), new LuaCSFunction(HUDBaseMeshWrap.set_color32));
		L.RegVar("allSprite", new LuaCSFunction(HUDBaseMeshWrap.get_allSprite), new LuaCSFunction(HUDBaseMeshWrap.set_allSprite));
		L.RegVar("contentList", new LuaCSFunction(HUDBaseMeshWrap.get_contentList), new LuaCSFunction(HUDBaseMeshWrap.set_contentList));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// Unity players need in order to call it from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHUDBaseMesh(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Overloads are chosen only by argument count. For example, New(go, cam, cam, "x") has
			// four arguments and takes this branch, while a fifth argument selects the reqDepth
			// branch.
			if (num == 4)
			{
				GameObject behaviour = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				Camera cam = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
				Camera cam2 = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				string text = ToLua.CheckString(L, 4);
				// When Lua passes no depth argument, the constructor gets 300 as its final
				// argument.
				HUDBaseMesh obj = new HUDBaseMesh(behaviour, cam, cam2, text, 300);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else if (num == 5)
			{
				GameObject behaviour2 = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
				Camera cam3 = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
				Camera cam4 = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
				string text2 = ToLua.CheckString(L, 4);
				// The Lua number is cast to int, which drops any fractional part, so 12.9 becomes
				// 12.
				int reqDepth = (int)LuaDLL.luaL_checknumber(L, 5);
				HUDBaseMesh obj2 = new HUDBaseMesh(behaviour2, cam3, cam4, text2, reqDepth);
				ToLua.PushObject(L, obj2);
				result = 1;
			}
			else
			{
				// Any argument count other than four or five raises a Lua error instead of
				// returning a value.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HUDBaseMesh.New");
			}
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error here, so a failing constructor never
			// returns a half-built object to the script.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMeshRenderer(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The overloads are tested in order, with the Font check first. The pair starting at
			// stack slot 2 must match (Font, int) or (Texture2D, int), and there must be exactly
			// three arguments. Anything else falls through to the error branch.
			if (num == 3 && TypeChecker.CheckTypes<Font, int>(L, 2))
			{
				HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
				Font ft = (Font)ToLua.ToObject(L, 2);
				// lua_tonumber is safe to use without a check here, because CheckTypes has already
				// confirmed that slot 3 holds an int-compatible value. The value is truncated to
				// an int.
				int res = (int)LuaDLL.lua_tonumber(L, 3);
				hUDBaseMesh.AddMeshRenderer(ft, res);
				result = 0;
			}
			else if (num == 3 && TypeChecker.CheckTypes<Texture2D, int>(L, 2))
			{
				HUDBaseMesh hUDBaseMesh2 = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
				Texture2D tex = (Texture2D)ToLua.ToObject(L, 2);
				int res2 = (int)LuaDLL.lua_tonumber(L, 3);
				hUDBaseMesh2.AddMeshRenderer(tex, res2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: HUDBaseMesh.AddMeshRenderer");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkipTemporary(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount requires exactly one argument, the instance itself. Calling it with
			// extra arguments is an error rather than something silently ignored.
			ToLua.CheckArgsCount(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			// The object returned by the mesh is pushed back to Lua as it is. The other three
			// Get*Temporary wrappers do the same for their own content types.
			HUDSkipContent skipTemporary = hUDBaseMesh.GetSkipTemporary();
			ToLua.PushObject(L, skipTemporary);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBloodTemporary(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			HUDBloodContent bloodTemporary = hUDBaseMesh.GetBloodTemporary();
			ToLua.PushObject(L, bloodTemporary);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTextTemporary(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			HUDTextContent textTemporary = hUDBaseMesh.GetTextTemporary();
			ToLua.PushObject(L, textTemporary);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSpriteTemporary(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			HUDSpriteContent spriteTemporary = hUDBaseMesh.GetSpriteTemporary();
			ToLua.PushObject(L, spriteTemporary);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReleaseTemporary(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required: the mesh and a HUDBaseContent. CheckObject rejects a
			// second argument of any other type before ReleaseTemporary is called.
			ToLua.CheckArgsCount(L, 2);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			HUDBaseContent content = (HUDBaseContent)ToLua.CheckObject<HUDBaseContent>(L, 2);
			hUDBaseMesh.ReleaseTemporary(content);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AppendContent(IntPtr L)
	{
		int result;
		try
		{
			// The content is type-checked as HUDBaseContent, so any content object Lua holds,
			// including those returned by the Get*Temporary calls, can be appended.
			ToLua.CheckArgsCount(L, 2);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			HUDBaseContent content = (HUDBaseContent)ToLua.CheckObject<HUDBaseContent>(L, 2);
			hUDBaseMesh.AppendContent(content);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SortContentList(IntPtr L)
	{
		int result;
		try
		{
			// SortContentList, Update and Destroy all take only the instance and push nothing, so
			// each returns 0 results to Lua.
			ToLua.CheckArgsCount(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			hUDBaseMesh.SortContentList();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			hUDBaseMesh.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)ToLua.CheckObject<HUDBaseMesh>(L, 1);
			// Destroy is forwarded to the instance. This wrapper does nothing to the Lua-side
			// reference, which the script still holds afterwards.
			hUDBaseMesh.Destroy();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sceneCamera(IntPtr L)
	{
		// o is declared outside the try block so that the catch can pass along whatever ToObject
		// returned. The error handler receives both o and the nil-index message.
		object o = null;
		int result;
		try
		{
			// Property callbacks use ToObject with a direct cast instead of CheckObject. A wrong
			// or missing self therefore surfaces as an exception, and the catch block reports it.
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			Camera sceneCamera = hUDBaseMesh.sceneCamera;
			// PushSealed is used for the Camera, Font, Dictionary and List fields. The color32
			// getter instead pushes a Color32 array through the general Push overload.
			ToLua.PushSealed<Camera>(L, sceneCamera);
			result = 1;
		}
		catch (Exception e)
		{
			// This message is passed in every getter and setter of this field, so a failed read
			// and a failed write report the same text.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_camera(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			Camera camera = hUDBaseMesh.camera;
			ToLua.PushSealed<Camera>(L, camera);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index camera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_font(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			Font font = hUDBaseMesh.font;
			ToLua.PushSealed<Font>(L, font);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index font on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_color32(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			Color32[] color = hUDBaseMesh.color32;
			// The array is handed to ToLua.Push as a Color32[] rather than through PushSealed.
			ToLua.Push(L, color);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index color32 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_allSprite(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			Dictionary<string, Sprite> allSprite = hUDBaseMesh.allSprite;
			// The dictionary itself is pushed rather than a Lua table built from it.
			ToLua.PushSealed<Dictionary<string, Sprite>>(L, allSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index allSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_contentList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			List<HUDBaseContent> contentList = hUDBaseMesh.contentList;
			ToLua.PushSealed<List<HUDBaseContent>>(L, contentList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index contentList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sceneCamera(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			// The new value is checked as a Camera before it is assigned. Passing any other type
			// throws, and the field keeps its current value.
			Camera sceneCamera = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			hUDBaseMesh.sceneCamera = sceneCamera;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneCamera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_camera(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			Camera camera2 = (Camera)ToLua.CheckObject(L, 2, typeof(Camera));
			hUDBaseMesh.camera = camera2;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index camera on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_font(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			Font font2 = (Font)ToLua.CheckObject(L, 2, typeof(Font));
			hUDBaseMesh.font = font2;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index font on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_color32(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			// CheckStructArray reads slot 2 as a Color32 array. The result then replaces the whole
			// color32 field in a single assignment.
			Color32[] color = ToLua.CheckStructArray<Color32>(L, 2);
			hUDBaseMesh.color32 = color;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index color32 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_allSprite(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			// The argument must already be a Dictionary<string, Sprite> object on the Lua side,
			// since CheckObject requires that exact type.
			Dictionary<string, Sprite> allSprite = (Dictionary<string, Sprite>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, Sprite>));
			hUDBaseMesh.allSprite = allSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index allSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_contentList(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			HUDBaseMesh hUDBaseMesh = (HUDBaseMesh)o;
			// The whole content list is replaced by the object passed in. Nothing is merged with
			// the previous list.
			List<HUDBaseContent> contentList = (List<HUDBaseContent>)ToLua.CheckObject(L, 2, typeof(List<HUDBaseContent>));
			hUDBaseMesh.contentList = contentList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index contentList on a nil value");
		}
		return result;
	}
}
