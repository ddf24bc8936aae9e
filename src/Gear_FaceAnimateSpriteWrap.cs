/*
 * Exposes Gear.FaceAnimateSprite to Lua through the ToLua binding: Register declares the class as
 * a subclass of Gear.AnimateSprite and maps four Lua field names and two metamethods to the static
 * callbacks below. Each callback reads its receiver from Lua stack slot 1, and each setter takes
 * the new value from slot 2, converting between Lua values and the C# field types. Every callback
 * wraps its work in try/catch and turns any C# exception into a Lua error through
 * toluaL_exception. Each callback returns the number of values it left on the stack. Register must
 * run against a LuaState before Lua code can use these names.
 */
using System;
using LuaInterface;

public class Gear_FaceAnimateSpriteWrap
{
public static void Register(LuaState L)
    {
        // Passing Gear.AnimateSprite as the base type registers this class as its subclass on the
        // Lua side. All the registrations below sit between BeginClass and EndClass for this
        // class.
        L.BeginClass(typeof(Gear.FaceAnimateSprite), typeof(Gear.AnimateSprite), null);
        L.RegFunction("__eq", new LuaCSFunction(Gear_FaceAnimateSpriteWrap.op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter, so every one of these four fields is both
        // readable and writable from Lua.
        L.RegVar("faceName", new LuaCSFunction(Gear_FaceAnimateSpriteWrap.get_faceName), new LuaCSFunction(Gear_FaceAnimateSpriteWrap.set_faceName));
        L.RegVar("frameData", new LuaCSFunction(Gear_FaceAnimateSpriteWrap.get_frameData), new LuaCSFunction(Gear_FaceAnimateSpriteWrap.set_frameData));
        L.RegVar("offsetX", new LuaCSFunction(Gear_FaceAnimateSpriteWrap.get_offsetX), new LuaCSFunction(Gear_FaceAnimateSpriteWrap.set_offsetX));
        L.RegVar("offsetY", new LuaCSFunction(Gear_FaceAnimateSpriteWrap.get_offsetY), new LuaCSFunction(Gear_FaceAnimateSpriteWrap.set_offsetY));
        L.EndClass();
    }

    /// <summary>
    /// Backs the Lua == metamethod. Both operands are cast to UnityEngine.Object, so the comparison
    /// goes through Unity's overloaded == rather than plain reference equality.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        int result;
		try
        {
            // Exactly two values must be on the stack; a different count raises before either
            // operand is read.
            ToLua.CheckArgsCount(L, 2);
            // An operand that is not a UnityEngine.Object fails this cast, and the catch below
            // turns the InvalidCastException into a Lua error.
            UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool flag = a == b;
            LuaDLL.lua_pushboolean(L, flag);
            result = 1;
        }
        catch (Exception ex)
        {
            result = LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// All four getters share this shape. Because result starts as null, the catch always has a
    /// defined value to pass along with the message naming the field, even when ToObject itself
    /// throws.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_faceName(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            // A null receiver passes this cast and then fails on the field read, while an object
            // of another type fails here; both paths end in the catch.
            Gear.FaceAnimateSprite faceAnimateSprite = (Gear.FaceAnimateSprite)result;
            string faceName = faceAnimateSprite.faceName;
            LuaDLL.lua_pushstring(L, faceName);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index faceName on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_frameData(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.FaceAnimateSprite faceAnimateSprite = (Gear.FaceAnimateSprite)result;
            AnimateFrameData frameData = faceAnimateSprite.frameData;
            // The cast selects the UnityEngine.Object overload of Push for the frame data.
            ToLua.Push(L, (UnityEngine.Object)frameData);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index frameData on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_offsetX(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.FaceAnimateSprite faceAnimateSprite = (Gear.FaceAnimateSprite)result;
            int offsetX = faceAnimateSprite.offsetX;
            LuaDLL.lua_pushinteger(L, offsetX);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index offsetX on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_offsetY(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.FaceAnimateSprite faceAnimateSprite = (Gear.FaceAnimateSprite)result;
            int offsetY = faceAnimateSprite.offsetY;
            LuaDLL.lua_pushinteger(L, offsetY);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index offsetY on a nil value");
        }
        return result2;
    }

    /// <summary>
    /// Setters push nothing and so return 0. The value in slot 2 is checked before assignment, so a
    /// wrong type raises and leaves the field unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_faceName(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.FaceAnimateSprite faceAnimateSprite = (Gear.FaceAnimateSprite)result;
            string faceName = ToLua.CheckString(L, 2);
            faceAnimateSprite.faceName = faceName;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index faceName on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_frameData(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.FaceAnimateSprite faceAnimateSprite = (Gear.FaceAnimateSprite)result;
            // CheckObject restricts the value to AnimateFrameData before it replaces the current
            // frame data.
            AnimateFrameData frameData = (AnimateFrameData)ToLua.CheckObject<AnimateFrameData>(L, 2);
            faceAnimateSprite.frameData = frameData;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index frameData on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_offsetX(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.FaceAnimateSprite faceAnimateSprite = (Gear.FaceAnimateSprite)result;
            // luaL_checknumber yields a double, and the cast truncates toward zero, so 3.7 stores
            // 3 and -3.7 stores -3. In an unchecked context, values outside the int range give an
            // unspecified result.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            faceAnimateSprite.offsetX = num;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index offsetX on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_offsetY(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.FaceAnimateSprite faceAnimateSprite = (Gear.FaceAnimateSprite)result;
            // The same truncation as offsetX applies here: 2.9 becomes 2.
            int num = (int)LuaDLL.luaL_checknumber(L, 2);
            faceAnimateSprite.offsetY = num;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index offsetY on a nil value");
        }
        return result2;
    }
}
