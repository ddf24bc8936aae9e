/*
 * Exposes the TaroPostProcessing component to Lua through the tolua binding layer. Register must
 * run against a LuaState before any script touches the type. It opens the class with MonoBehaviour
 * as its base and binds DoScreenWave, the __eq and __tostring metamethods, and a getter/setter
 * pair for each of ten fields, then closes the class. Each callback takes the raw Lua state, reads
 * its arguments from stack slots starting at 1, acts on the component, and returns how many values
 * it pushed back. A managed exception is caught inside the callback and turned into a Lua error,
 * so it does not unwind across the native boundary.
 */
using System;
using LuaInterface;

public class TaroPostProcessingWrap
{
    private static LuaInterface.LuaCSFunction _ctor_hotfix;

    private static LuaInterface.LuaCSFunction _m_DoScreenWave_hotfix;

    private static LuaInterface.LuaCSFunction _op_Equality_hotfix;

    private static LuaInterface.LuaCSFunction _get_waveDistanceFactor_hotfix;

    private static LuaInterface.LuaCSFunction _get_waveTimeFactor_hotfix;

    private static LuaInterface.LuaCSFunction _get_waveTotalFactor_hotfix;

    private static LuaInterface.LuaCSFunction _get_waveWidth_hotfix;

    private static LuaInterface.LuaCSFunction _get_waveSpeed_hotfix;

    private static LuaInterface.LuaCSFunction _get_waveStartTime_hotfix;

    private static LuaInterface.LuaCSFunction _get_enableGaussianBlur_hotfix;

    private static LuaInterface.LuaCSFunction _get_gaussianBlurRadius_hotfix;

    private static LuaInterface.LuaCSFunction _get_gaussianDownSample_hotfix;

    private static LuaInterface.LuaCSFunction _get_gaussianIteration_hotfix;

    private static LuaInterface.LuaCSFunction _set_waveDistanceFactor_hotfix;

    private static LuaInterface.LuaCSFunction _set_waveTimeFactor_hotfix;

    private static LuaInterface.LuaCSFunction _set_waveTotalFactor_hotfix;

    private static LuaInterface.LuaCSFunction _set_waveWidth_hotfix;

    private static LuaInterface.LuaCSFunction _set_waveSpeed_hotfix;

    private static LuaInterface.LuaCSFunction _set_waveStartTime_hotfix;

    private static LuaInterface.LuaCSFunction _set_enableGaussianBlur_hotfix;

    private static LuaInterface.LuaCSFunction _set_gaussianBlurRadius_hotfix;

    private static LuaInterface.LuaCSFunction _set_gaussianDownSample_hotfix;

    private static LuaInterface.LuaCSFunction _set_gaussianIteration_hotfix;

    /// <summary>
    /// Every RegFunction and RegVar call must sit between BeginClass and EndClass, which open and
    /// close the class table those calls fill in.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Naming MonoBehaviour as the base links this class table to that type's own registration,
        // so inherited members are looked up there rather than rebound here.
        L.BeginClass(typeof(TaroPostProcessing), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("DoScreenWave", new LuaCSFunction(TaroPostProcessingWrap.DoScreenWave));
        // __eq routes Lua's == on two of these userdata through op_Equality, so Unity's object
        // equality applies instead of raw reference identity.
        L.RegFunction("__eq", new LuaCSFunction(TaroPostProcessingWrap.op_Equality));
        // __tostring reuses the shared ToLua helper rather than a type-specific one.
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        // Each RegVar pairs a getter and a setter so Lua reads and writes look like plain field
        // access; for example obj.waveSpeed = 2 calls set_waveSpeed with obj in slot 1 and 2 in
        // slot 2.
        L.RegVar("waveDistanceFactor", new LuaCSFunction(TaroPostProcessingWrap.get_waveDistanceFactor), new LuaCSFunction(TaroPostProcessingWrap.set_waveDistanceFactor));
        L.RegVar("waveTimeFactor", new LuaCSFunction(TaroPostProcessingWrap.get_waveTimeFactor), new LuaCSFunction(TaroPostProcessingWrap.set_waveTimeFactor));
        L.RegVar("waveTotalFactor", new LuaCSFunction(TaroPostProcessingWrap.get_waveTotalFactor), new LuaCSFunction(TaroPostProcessingWrap.set_waveTotalFactor));
        L.RegVar("waveWidth", new LuaCSFunction(TaroPostProcessingWrap.get_waveWidth), new LuaCSFunction(TaroPostProcessingWrap.set_waveWidth));
        L.RegVar("waveSpeed", new LuaCSFunction(TaroPostProcessingWrap.get_waveSpeed), new LuaCSFunction(TaroPostProcessingWrap.set_waveSpeed));
        L.RegVar("waveStartTime", new LuaCSFunction(TaroPostProcessingWrap.get_waveStartTime), new LuaCSFunction(TaroPostProcessingWrap.set_waveStartTime));
        L.RegVar("enableGaussianBlur", new LuaCSFunction(TaroPostProcessingWrap.get_enableGaussianBlur), new LuaCSFunction(TaroPostProcessingWrap.set_enableGaussianBlur));
        L.RegVar("gaussianBlurRadius", new LuaCSFunction(TaroPostProcessingWrap.get_gaussianBlurRadius), new LuaCSFunction(TaroPostProcessingWrap.set_gaussianBlurRadius));
        L.RegVar("gaussianDownSample", new LuaCSFunction(TaroPostProcessingWrap.get_gaussianDownSample), new LuaCSFunction(TaroPostProcessingWrap.set_gaussianDownSample));
        L.RegVar("gaussianIteration", new LuaCSFunction(TaroPostProcessingWrap.get_gaussianIteration), new LuaCSFunction(TaroPostProcessingWrap.set_gaussianIteration));
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the method as a native callback target, which ahead-of-time compiled
    /// platforms need before the Lua runtime can call a static managed method.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int DoScreenWave(IntPtr L)
    {
        try
        {
            // Exactly one argument is expected, the receiver, as a colon call obj:DoScreenWave()
            // supplies; any other count raises a Lua error.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject verifies that slot 1 holds a TaroPostProcessing and raises a Lua error
            // otherwise.
            TaroPostProcessing arg0 = (TaroPostProcessing)ToLua.CheckObject<TaroPostProcessing>(L, 1);
            arg0.DoScreenWave();
            // Returns 0 because nothing was pushed, so the Lua caller receives no results.
            return 0;
        }
        catch (Exception e)
        {
            // toluaL_exception converts the managed exception into a Lua error, so the failure
            // surfaces in the calling script.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            // Lua hands both operands of == to __eq, hence the two-argument check.
            ToLua.CheckArgsCount(L, 2);
            // ToObject returns an untyped object, so the type check happens at this cast: a
            // non-Unity object throws InvalidCastException, which the catch reports as a Lua
            // error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Comparing as UnityEngine.Object uses Unity's overloaded ==, so a destroyed component
            // compares equal to null, not only to itself.
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            // One boolean was pushed, so one result is reported to Lua.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_waveDistanceFactor(IntPtr L)
    {
        // obj is declared outside the try so the catch can pass it to toluaL_exception, which lets
        // the nil-index message be reported when the receiver could not be resolved.
        object obj = null;

        try
        {
            // There is no argument-count check; only slot 1, the value Lua is indexing, is read.
            obj = ToLua.ToObject(L, 1);
            // A nil receiver casts to null here, and the field read on the next line then throws
            // NullReferenceException, which the catch turns into the nil-index error.
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            float ret = arg0.waveDistanceFactor;
            // lua_pushnumber takes a double; the float widens to it without loss.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The message names the field so the Lua error points at the failing access.
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveDistanceFactor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_waveTimeFactor(IntPtr L)
    {
        object obj = null;

        try
        {
            // Same pattern as the other getters: read the receiver from slot 1, read the field,
            // push one number.
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            float ret = arg0.waveTimeFactor;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveTimeFactor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_waveTotalFactor(IntPtr L)
    {
        object obj = null;

        try
        {
            // Reads the receiver from slot 1 only; a nil receiver fails at the field read below.
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            float ret = arg0.waveTotalFactor;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveTotalFactor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_waveWidth(IntPtr L)
    {
        object obj = null;

        try
        {
            // Same getter pattern; the float result is pushed as a Lua number.
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            float ret = arg0.waveWidth;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveWidth on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_waveSpeed(IntPtr L)
    {
        object obj = null;

        try
        {
            // Same getter pattern; a nil receiver yields the nil-index error named below.
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            float ret = arg0.waveSpeed;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_waveStartTime(IntPtr L)
    {
        object obj = null;

        try
        {
            // Same getter pattern for waveStartTime.
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            float ret = arg0.waveStartTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveStartTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_enableGaussianBlur(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            bool ret = arg0.enableGaussianBlur;
            // The bool goes back as a Lua boolean, not as a number.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableGaussianBlur on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_gaussianBlurRadius(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            int ret = arg0.gaussianBlurRadius;
            // Integer fields are pushed with lua_pushinteger rather than lua_pushnumber, keeping
            // them whole numbers on the Lua side.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gaussianBlurRadius on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_gaussianDownSample(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            int ret = arg0.gaussianDownSample;
            // Same integer getter pattern as gaussianBlurRadius.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gaussianDownSample on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_gaussianIteration(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            int ret = arg0.gaussianIteration;
            // Same integer getter pattern; one value is returned.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gaussianIteration on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_waveDistanceFactor(IntPtr L)
    {
        // As in the getters, obj lives outside the try so a nil receiver can be reported by name.
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // luaL_checknumber raises a Lua error when slot 2 is not a number or numeric string;
            // the double is then narrowed to float, so a value such as 0.1 is stored as the
            // nearest float.
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            arg0.waveDistanceFactor = arg1;
            // A setter pushes nothing, so it returns 0.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveDistanceFactor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_waveTimeFactor(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // Same setter pattern: slot 1 is the receiver, slot 2 the new value, narrowed from
            // double to float.
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            arg0.waveTimeFactor = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveTimeFactor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_waveTotalFactor(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // Same float setter pattern for waveTotalFactor.
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            arg0.waveTotalFactor = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveTotalFactor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_waveWidth(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // Same float setter pattern for waveWidth.
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            arg0.waveWidth = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveWidth on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_waveSpeed(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // Same float setter pattern for waveSpeed.
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            arg0.waveSpeed = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveSpeed on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_waveStartTime(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // Same float setter pattern for waveStartTime.
            float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
            arg0.waveStartTime = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index waveStartTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_enableGaussianBlur(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // luaL_checkboolean reads slot 2 as a Lua boolean and raises a Lua error for any other
            // type.
            bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
            arg0.enableGaussianBlur = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableGaussianBlur on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_gaussianBlurRadius(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // The cast truncates the Lua number toward zero with no rounding, so 2.9 stores 2 and
            // -1.5 stores -1.
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
            arg0.gaussianBlurRadius = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gaussianBlurRadius on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_gaussianDownSample(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // Same integer setter pattern; fractional input is truncated, e.g. 3.7 becomes 3.
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
            arg0.gaussianDownSample = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gaussianDownSample on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_gaussianIteration(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            TaroPostProcessing arg0 = (TaroPostProcessing)obj;
            // Same integer setter pattern for gaussianIteration.
            int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
            arg0.gaussianIteration = arg1;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gaussianIteration on a nil value");
        }
    }
}
