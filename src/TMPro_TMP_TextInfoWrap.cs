/*
 * Exposes TextMeshPro's TMP_TextInfo to Lua scripts through ToLua. Register installs a
 * constructor, seven instance methods, a __tostring hook and fifteen readable and writable fields
 * into the Lua class. Each entry is a static callback that reads its arguments off the Lua stack,
 * calls the matching TMP_TextInfo member, and pushes any result back. Methods check an exact
 * argument count and take the receiver as argument 1, so Lua calls them with colon syntax, while
 * field accessors skip the count check and cast argument 1 directly. Every callback catches
 * managed exceptions and returns them through LuaDLL.toluaL_exception so they surface as Lua
 * errors.
 */
using System;
using LuaInterface;
using Object = UnityEngine.Object;

/// <summary>
/// Holds only static members and keeps no state between calls; each callback works solely from the
/// Lua state pointer it is given.
/// </summary>
public class TMPro_TMP_TextInfoWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must come after BeginClass and before EndClass, which open
	/// and close the class being defined.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type is written as System.Object because the alias at the top makes a bare
		// Object mean UnityEngine.Object; here TMP_TextInfo is registered with plain System.Object
		// as its base.
		L.BeginClass(typeof(TMPro.TMP_TextInfo), typeof(System.Object));
		L.RegFunction("Clear", TMPro_TMP_TextInfoWrap.Clear);
		L.RegFunction("ClearMeshInfo", TMPro_TMP_TextInfoWrap.ClearMeshInfo);
		L.RegFunction("ClearAllMeshInfo", TMPro_TMP_TextInfoWrap.ClearAllMeshInfo);
		L.RegFunction("ResetVertexLayout", TMPro_TMP_TextInfoWrap.ResetVertexLayout);
		L.RegFunction("ClearUnusedVertices", TMPro_TMP_TextInfoWrap.ClearUnusedVertices);
		L.RegFunction("ClearLineInfo", TMPro_TMP_TextInfoWrap.ClearLineInfo);
		L.RegFunction("CopyMeshInfoVertexData", TMPro_TMP_TextInfoWrap.CopyMeshInfoVertexData);
		// New dispatches on argument count inside _CreateTMPro_TMP_TextInfo, so Lua may call it
		// with no argument or with one TMP_Text.
		L.RegFunction("New", TMPro_TMP_TextInfoWrap._CreateTMPro_TMP_TextInfo);
		// __tostring is the Lua metamethod used by tostring(); it goes to the shared
		// ToLua.op_ToString helper rather than to a wrapper in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading the Lua field runs get_x and
		// assigning it runs set_x; every field registered here is writable from Lua.
		L.RegVar("textComponent", TMPro_TMP_TextInfoWrap.get_textComponent, TMPro_TMP_TextInfoWrap.set_textComponent);
		L.RegVar("characterCount", TMPro_TMP_TextInfoWrap.get_characterCount, TMPro_TMP_TextInfoWrap.set_characterCount);
		L.RegVar("spriteCount", TMPro_TMP_TextInfoWrap.get_spriteCount, TMPro_TMP_TextInfoWrap.set_spriteCount);
		L.RegVar("spaceCount", TMPro_TMP_TextInfoWrap.get_spaceCount, TMPro_TMP_TextInfoWrap.set_spaceCount);
		L.RegVar("wordCount", TMPro_TMP_TextInfoWrap.get_wordCount, TMPro_TMP_TextInfoWrap.set_wordCount);
		L.RegVar("linkCount", TMPro_TMP_TextInfoWrap.get_linkCount, TMPro_TMP_TextInfoWrap.set_linkCount);
		L.RegVar("lineCount", TMPro_TMP_TextInfoWrap.get_lineCount, TMPro_TMP_TextInfoWrap.set_lineCount);
		L.RegVar("pageCount", TMPro_TMP_TextInfoWrap.get_pageCount, TMPro_TMP_TextInfoWrap.set_pageCount);
		L.RegVar("materialCount", TMPro_TMP_TextInfoWrap.get_materialCount, TMPro_TMP_TextInfoWrap.set_materialCount);
		// The six array fields from here on exchange whole arrays of TMP structs: getters push the
		// array object and setters replace the field with an array read from argument 2.
		L.RegVar("characterInfo", TMPro_TMP_TextInfoWrap.get_characterInfo, TMPro_TMP_TextInfoWrap.set_characterInfo);
		L.RegVar("wordInfo", TMPro_TMP_TextInfoWrap.get_wordInfo, TMPro_TMP_TextInfoWrap.set_wordInfo);
		L.RegVar("linkInfo", TMPro_TMP_TextInfoWrap.get_linkInfo, TMPro_TMP_TextInfoWrap.set_linkInfo);
		L.RegVar("lineInfo", TMPro_TMP_TextInfoWrap.get_lineInfo, TMPro_TMP_TextInfoWrap.set_lineInfo);
		L.RegVar("pageInfo", TMPro_TMP_TextInfoWrap.get_pageInfo, TMPro_TMP_TextInfoWrap.set_pageInfo);
		L.RegVar("meshInfo", TMPro_TMP_TextInfoWrap.get_meshInfo, TMPro_TMP_TextInfoWrap.set_meshInfo);
		// Closes the class opened by BeginClass; registrations placed after this line would not be
		// inside it.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction that native Lua code calls back into,
	/// which is needed when static callbacks are handed to native code on ahead-of-time compiled
	/// platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateTMPro_TMP_TextInfo(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which for New is the argument
			// count: New() has count 0 and takes the parameterless constructor, New(textComp) has
			// count 1 and takes the second branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				TMPro.TMP_TextInfo obj = new TMPro.TMP_TextInfo();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, was pushed.
				return 1;
			}
			else if (count == 1)
			{
				// The single accepted argument is read as a TMP_Text through CheckObject before
				// the constructor sees it.
				TMPro.TMP_Text arg0 = (TMPro.TMP_Text)ToLua.CheckObject<TMPro.TMP_Text>(L, 1);
				TMPro.TMP_TextInfo obj = new TMPro.TMP_TextInfo(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Two or more arguments land here; New(a, b) has count 2 and raises this Lua error
				// naming the constructor, and nothing is constructed.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TMPro.TMP_TextInfo.New");
			}
		}
		catch (Exception e)
		{
			// An exception from the constructor or from reading the argument is converted by
			// toluaL_exception, and its return value is the callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so obj:Clear() supplies exactly one value while
			// obj:Clear(x) supplies two and is rejected before Clear runs.
			ToLua.CheckArgsCount(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)ToLua.CheckObject<TMPro.TMP_TextInfo>(L, 1);
			obj.Clear();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearMeshInfo(IntPtr L)
	{
		try
		{
			// Two values are required here: the receiver plus one boolean.
			ToLua.CheckArgsCount(L, 2);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)ToLua.CheckObject<TMPro.TMP_TextInfo>(L, 1);
			// luaL_checkboolean reads argument 2 as a bool, so obj:ClearMeshInfo(true) passes true
			// straight to TMP_TextInfo.ClearMeshInfo.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ClearMeshInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAllMeshInfo(IntPtr L)
	{
		try
		{
			// ClearAllMeshInfo takes no extra argument, unlike ClearMeshInfo, which needs the
			// bool.
			ToLua.CheckArgsCount(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)ToLua.CheckObject<TMPro.TMP_TextInfo>(L, 1);
			obj.ClearAllMeshInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetVertexLayout(IntPtr L)
	{
		try
		{
			// Same shape as ClearMeshInfo: the receiver at index 1 and a bool at index 2, which
			// becomes ResetVertexLayout's only parameter.
			ToLua.CheckArgsCount(L, 2);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)ToLua.CheckObject<TMPro.TMP_TextInfo>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ResetVertexLayout(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearUnusedVertices(IntPtr L)
	{
		try
		{
			// The receiver plus one material array, two values in all.
			ToLua.CheckArgsCount(L, 2);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)ToLua.CheckObject<TMPro.TMP_TextInfo>(L, 1);
			// CheckStructArray turns argument 2 into a MaterialReference[], which is handed to
			// ClearUnusedVertices as its whole parameter.
			TMPro.MaterialReference[] arg0 = ToLua.CheckStructArray<TMPro.MaterialReference>(L, 2);
			obj.ClearUnusedVertices(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearLineInfo(IntPtr L)
	{
		try
		{
			// ClearLineInfo, like Clear and ClearAllMeshInfo, accepts only the receiver.
			ToLua.CheckArgsCount(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)ToLua.CheckObject<TMPro.TMP_TextInfo>(L, 1);
			obj.ClearLineInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CopyMeshInfoVertexData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)ToLua.CheckObject<TMPro.TMP_TextInfo>(L, 1);
			// This is the only method wrapper here that returns a value; the array from
			// CopyMeshInfoVertexData is pushed and the return of 1 reports that one result.
			TMPro.TMP_MeshInfo[] o = obj.CopyMeshInfoVertexData();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_textComponent(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver that was read, or null
		// if reading failed first, to toluaL_exception.
		object o = null;

		try
		{
			// Accessors use ToObject rather than CheckObject, so argument 1 is not type-checked up
			// front; a wrong type fails at the cast below, and a nil receiver casts to null and
			// fails at the member access, both ending in the catch.
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			TMPro.TMP_Text ret = obj.textComponent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Each accessor passes a message naming its own field, so a failure reports which
			// field was being read or written.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textComponent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_characterCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// The value is read as it stands on the object; this getter does not recompute it from
			// characterInfo.
			int ret = obj.characterCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spriteCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int ret = obj.spriteCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_spaceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int ret = obj.spaceCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spaceCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wordCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int ret = obj.wordCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wordCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_linkCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int ret = obj.linkCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index linkCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// lineCount is returned as an int through lua_pushinteger, the same way as every other
			// count getter.
			int ret = obj.lineCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pageCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int ret = obj.pageCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_materialCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int ret = obj.materialCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index materialCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_characterInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// The whole characterInfo array is pushed as one value; this wrapper does no
			// per-element work.
			TMPro.TMP_CharacterInfo[] ret = obj.characterInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wordInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			TMPro.TMP_WordInfo[] ret = obj.wordInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wordInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_linkInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			TMPro.TMP_LinkInfo[] ret = obj.linkInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index linkInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lineInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// lineInfo is pushed whole, like characterInfo, wordInfo and the other array getters.
			TMPro.TMP_LineInfo[] ret = obj.lineInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pageInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			TMPro.TMP_PageInfo[] ret = obj.pageInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_meshInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			TMPro.TMP_MeshInfo[] ret = obj.meshInfo;
			// meshInfo is the field itself; CopyMeshInfoVertexData is the separate method
			// registered for getting mesh data back as a returned array.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_textComponent(IntPtr L)
	{
		// Setters keep the getters' layout: the receiver at index 1 read through ToObject, and the
		// new value at index 2.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// Only argument 2 goes through CheckObject typed as TMP_Text; the receiver is cast
			// without a prior check.
			TMPro.TMP_Text arg0 = (TMPro.TMP_Text)ToLua.CheckObject<TMPro.TMP_Text>(L, 2);
			obj.textComponent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textComponent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_characterCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// luaL_checknumber returns a double and the cast truncates toward zero, so 3.9 becomes
			// 3 and -2.5 becomes -2; in the default unchecked context a value beyond int range
			// converts without throwing.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Only the count is written; this setter leaves characterInfo and the other arrays as
			// they are.
			obj.characterCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spriteCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.spriteCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_spaceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.spaceCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spaceCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wordCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.wordCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wordCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_linkCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.linkCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index linkCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// lineCount is set independently of lineInfo; assigning a count from Lua changes
			// neither array length nor contents.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.lineCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pageCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.pageCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_materialCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Only materialCount is written; meshInfo is left untouched by this setter.
			obj.materialCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index materialCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_characterInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// CheckStructArray builds a TMP_CharacterInfo[] from argument 2, and the assignment
			// replaces the array held by the TMP_TextInfo as a whole.
			TMPro.TMP_CharacterInfo[] arg0 = ToLua.CheckStructArray<TMPro.TMP_CharacterInfo>(L, 2);
			obj.characterInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index characterInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wordInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			TMPro.TMP_WordInfo[] arg0 = ToLua.CheckStructArray<TMPro.TMP_WordInfo>(L, 2);
			obj.wordInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wordInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_linkInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			TMPro.TMP_LinkInfo[] arg0 = ToLua.CheckStructArray<TMPro.TMP_LinkInfo>(L, 2);
			obj.linkInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index linkInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lineInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// The whole lineInfo array is replaced; individual entries cannot be set through this
			// accessor.
			TMPro.TMP_LineInfo[] arg0 = ToLua.CheckStructArray<TMPro.TMP_LineInfo>(L, 2);
			obj.lineInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lineInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pageInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			TMPro.TMP_PageInfo[] arg0 = ToLua.CheckStructArray<TMPro.TMP_PageInfo>(L, 2);
			obj.pageInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pageInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_meshInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			TMPro.TMP_TextInfo obj = (TMPro.TMP_TextInfo)o;
			// meshInfo is replaced the same way as the other five arrays: the whole array changes,
			// not single entries.
			TMPro.TMP_MeshInfo[] arg0 = ToLua.CheckStructArray<TMPro.TMP_MeshInfo>(L, 2);
			obj.meshInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index meshInfo on a nil value");
		}
	}
}
