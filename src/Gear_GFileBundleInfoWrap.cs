/*
 * Exposes Gear.GFileBundleInfo to Lua as a plain class. Register maps a zero-argument New
 * constructor, five instance methods and five read/write fields onto the static callbacks below.
 * Method callbacks check the argument count and the type of every argument with ToLua checks, call
 * the matching C# method, and push back any string or boolean result. Field getters and setters
 * read the receiver from stack slot 1 and the value from slot 2. They convert the long size to a
 * Lua number and pass the two location enums through ToLua's enum handling. Every callback turns a
 * C# exception into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class Gear_GFileBundleInfoWrap
{
public static void Register(LuaState L)
    {
        // Registers the class with System.Object as its base. Unlike the sprite wrapper, no __eq
        // metamethod is registered here.
        L.BeginClass(typeof(Gear.GFileBundleInfo), typeof(object), null);
        L.RegFunction("Parse", new LuaCSFunction(Gear_GFileBundleInfoWrap.Parse));
        L.RegFunction("Update", new LuaCSFunction(Gear_GFileBundleInfoWrap.Update));
        L.RegFunction("Output", new LuaCSFunction(Gear_GFileBundleInfoWrap.Output));
        L.RegFunction("OutputAll", new LuaCSFunction(Gear_GFileBundleInfoWrap.OutputAll));
        L.RegFunction("Output360", new LuaCSFunction(Gear_GFileBundleInfoWrap.Output360));
        // Lua code builds instances through New, which maps to _CreateGear_GFileBundleInfo.
        L.RegFunction("New", new LuaCSFunction(Gear_GFileBundleInfoWrap._CreateGear_GFileBundleInfo));
        L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
        L.RegVar("name", new LuaCSFunction(Gear_GFileBundleInfoWrap.get_name), new LuaCSFunction(Gear_GFileBundleInfoWrap.set_name));
        L.RegVar("byteSize", new LuaCSFunction(Gear_GFileBundleInfoWrap.get_byteSize), new LuaCSFunction(Gear_GFileBundleInfoWrap.set_byteSize));
        L.RegVar("crcOrMD5Hash", new LuaCSFunction(Gear_GFileBundleInfoWrap.get_crcOrMD5Hash), new LuaCSFunction(Gear_GFileBundleInfoWrap.set_crcOrMD5Hash));
        L.RegVar("location", new LuaCSFunction(Gear_GFileBundleInfoWrap.get_location), new LuaCSFunction(Gear_GFileBundleInfoWrap.set_location));
        L.RegVar("package", new LuaCSFunction(Gear_GFileBundleInfoWrap.get_package), new LuaCSFunction(Gear_GFileBundleInfoWrap.set_package));
        L.EndClass();
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _CreateGear_GFileBundleInfo(IntPtr L)
    {
        int result;
		try
        {
            // lua_gettop counts the arguments passed to New, and only an empty call is accepted.
            // GFileBundleInfo.New() succeeds, while GFileBundleInfo.New(x) raises the ctor error
            // below.
            int num = LuaDLL.lua_gettop(L);
            if (num == 0)
            {
                Gear.GFileBundleInfo obj = new Gear.GFileBundleInfo();
                // The new instance is pushed as the single return value.
                ToLua.PushObject(L, obj);
                result = 1;
            }
            else
            {
                result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Gear.GFileBundleInfo.New");
            }
        }
        catch (Exception ex)
        {
            result = LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Parse(IntPtr L)
    {
        int result;
		try
        {
            // Two values are expected, the receiver in slot 1 and the text in slot 2, as when Lua
            // calls info:Parse(text).
            ToLua.CheckArgsCount(L, 2);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)ToLua.CheckObject<Gear.GFileBundleInfo>(L, 1);
            string data = ToLua.CheckString(L, 2);
            // The boolean returned by the C# Parse is pushed unchanged; this wrapper does not
            // interpret the text itself.
            bool b = gFileBundleInfo.Parse(data);
            LuaDLL.lua_pushboolean(L, b);
            result = 1;
        }
        catch (Exception ex)
        {
            result = LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Update(IntPtr L)
    {
        int result;
		try
        {
            // Both the receiver and the other record must be GFileBundleInfo instances; another
            // type raises before Update runs; nil gets through as null.
            ToLua.CheckArgsCount(L, 2);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)ToLua.CheckObject<Gear.GFileBundleInfo>(L, 1);
            Gear.GFileBundleInfo other = (Gear.GFileBundleInfo)ToLua.CheckObject<Gear.GFileBundleInfo>(L, 2);
            // Update gives nothing back to Lua, so the callback reports zero results.
            gFileBundleInfo.Update(other);
            result = 0;
        }
        catch (Exception ex)
        {
            result = LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Output(IntPtr L)
    {
        int result;
		try
        {
            // Only the receiver is expected; the string that Output builds is pushed as the single
            // return value.
            ToLua.CheckArgsCount(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)ToLua.CheckObject<Gear.GFileBundleInfo>(L, 1);
            string s = gFileBundleInfo.Output();
            LuaDLL.lua_pushstring(L, s);
            result = 1;
        }
        catch (Exception ex)
        {
            result = LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int OutputAll(IntPtr L)
    {
        int result;
		try
        {
            // Three values are expected: the receiver, a BundleStorageLocation and a
            // BundlePackageLocation. Each is checked by type before OutputAll runs, so a value of
            // the wrong type raises without calling it.
            ToLua.CheckArgsCount(L, 3);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)ToLua.CheckObject<Gear.GFileBundleInfo>(L, 1);
            Gear.BundleStorageLocation defaultStorageLocation = (Gear.BundleStorageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundleStorageLocation));
            Gear.BundlePackageLocation defaultPackageLocation = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 3, typeof(Gear.BundlePackageLocation));
            string s = gFileBundleInfo.OutputAll(defaultStorageLocation, defaultPackageLocation);
            LuaDLL.lua_pushstring(L, s);
            result = 1;
        }
        catch (Exception ex)
        {
            result = LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int Output360(IntPtr L)
    {
        int result;
		try
        {
            // Like OutputAll but with only the storage location, so the count is two including the
            // receiver.
            ToLua.CheckArgsCount(L, 2);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)ToLua.CheckObject<Gear.GFileBundleInfo>(L, 1);
            Gear.BundleStorageLocation defaultStorageLocation = (Gear.BundleStorageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundleStorageLocation));
            string s = gFileBundleInfo.Output360(defaultStorageLocation);
            LuaDLL.lua_pushstring(L, s);
            result = 1;
        }
        catch (Exception ex)
        {
            result = LuaDLL.toluaL_exception(L, ex, null);
        }
        return result;
    }

    /// <summary>
    /// All five getters share one shape. result starts as null, so the catch always has a defined
    /// object to pass with the property's message, even when ToObject throws. A null receiver fails
    /// on the field read, and one of another type fails the cast.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_name(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            string value = gFileBundleInfo.name;
            LuaDLL.lua_pushstring(L, value);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index name on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_byteSize(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            long byteSize = gFileBundleInfo.byteSize;
            // byteSize is a long, but Lua receives a double, so values above 2^53 lose precision:
            // 9007199254740993 comes back as 9007199254740992.
            LuaDLL.lua_pushnumber(L, (double)byteSize);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index byteSize on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_crcOrMD5Hash(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            string crcOrMD5Hash = gFileBundleInfo.crcOrMD5Hash;
            LuaDLL.lua_pushstring(L, crcOrMD5Hash);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index crcOrMD5Hash on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_location(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            Gear.BundleStorageLocation location = gFileBundleInfo.location;
            // Boxing to Enum selects the Enum overload of Push for the storage location.
            ToLua.Push(L, (Enum)location);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index location on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_package(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            Gear.BundlePackageLocation package = gFileBundleInfo.package;
            // The same Enum boxing picks the enum overload of Push for the package location.
            ToLua.Push(L, (Enum)package);
            result2 = 1;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index package on a nil value");
        }
        return result2;
    }

    /// <summary>
    /// Setters push nothing and return 0. The value in slot 2 is checked before assignment, so a
    /// wrong type raises and leaves the field as it was.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_name(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            string name = ToLua.CheckString(L, 2);
            gFileBundleInfo.name = name;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index name on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_byteSize(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            // The Lua number is truncated toward zero when converted to long, so 1024.9 stores
            // 1024. Together with the double getter, a round trip is exact only up to 2^53.
            long byteSize = (long)LuaDLL.luaL_checknumber(L, 2);
            gFileBundleInfo.byteSize = byteSize;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index byteSize on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_crcOrMD5Hash(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            string crcOrMD5Hash = ToLua.CheckString(L, 2);
            gFileBundleInfo.crcOrMD5Hash = crcOrMD5Hash;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index crcOrMD5Hash on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_location(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            // CheckObject with the enum type rejects any value that is not a BundleStorageLocation
            // before it is stored.
            Gear.BundleStorageLocation location = (Gear.BundleStorageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundleStorageLocation));
            gFileBundleInfo.location = location;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index location on a nil value");
        }
        return result2;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_package(IntPtr L)
    {
        object result = null;
        int result2;
		try
        {
            result = ToLua.ToObject(L, 1);
            Gear.GFileBundleInfo gFileBundleInfo = (Gear.GFileBundleInfo)result;
            // The package location gets the same check, and the field is set only after the value
            // passes it.
            Gear.BundlePackageLocation package = (Gear.BundlePackageLocation)ToLua.CheckObject(L, 2, typeof(Gear.BundlePackageLocation));
            gFileBundleInfo.package = package;
            result2 = 0;
        }
        catch (Exception ex)
        {
            result2 = LuaDLL.toluaL_exception(L, ex, result, "attempt to index package on a nil value");
        }
        return result2;
    }
}
