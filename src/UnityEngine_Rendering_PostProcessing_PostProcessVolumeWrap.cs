/*
 * Exposes UnityEngine.Rendering.PostProcessing.PostProcessVolume to Lua through LuaInterface.
 * Register maps one method, the equality and tostring metamethods, and six properties (each with a
 * getter and a setter) to static callbacks. Each callback receives the raw Lua state pointer and
 * reads its arguments by stack position, with the volume at index 1. It then calls the Unity
 * member, pushes any result and returns the number of values it left on the stack. Each callback
 * catches exceptions and passes them to toluaL_exception instead of letting them propagate out of
 * the callback.
 */
using System;

public class UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap {
    public UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap() {
    }

    /// <summary>
    /// Everything registered between BeginClass and EndClass attaches to the PostProcessVolume
    /// class table, and MonoBehaviour is given as its base type.
    /// </summary>
    public static void Register(LuaInterface.LuaState L) {
        L.BeginClass(typeof(UnityEngine.Rendering.PostProcessing.PostProcessVolume), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("HasInstantiatedProfile", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.HasInstantiatedProfile));
        // Binding __eq lets Lua's == operator on two volumes reach op_Equality below instead of
        // comparing userdata identity.
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.op_Equality));
        // The generic ToLua.op_ToString is reused here, so no volume-specific string conversion
        // exists in this class.
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter, so a Lua read of volume.sharedProfile runs
        // get_sharedProfile and an assignment runs set_sharedProfile. The five RegVar calls that
        // follow work the same way.
        L.RegVar("sharedProfile", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.get_sharedProfile), new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.set_sharedProfile));
        L.RegVar("isGlobal", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.get_isGlobal), new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.set_isGlobal));
        L.RegVar("blendDistance", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.get_blendDistance), new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.set_blendDistance));
        L.RegVar("weight", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.get_weight), new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.set_weight));
        L.RegVar("priority", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.get_priority), new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.set_priority));
        L.RegVar("profile", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.get_profile), new LuaInterface.LuaCSFunction(UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.set_profile));
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a callback that native code may invoke, which
    /// ahead-of-time compiled Mono targets need for delegates passed to native code.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int HasInstantiatedProfile(IntPtr L) {
        try {
            // Exactly one argument is accepted, the volume itself. Any other count raises an
            // error, which the catch below turns into a Lua error.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // Unlike the property accessors, which use ToObject and a plain cast, this method uses
            // CheckObject, which verifies that index 1 holds a PostProcessVolume.
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Rendering.PostProcessing.PostProcessVolume));
            bool b = a.HasInstantiatedProfile();
            LuaInterface.LuaDLL.lua_pushboolean(L, b);
            // The return value tells Lua how many results were pushed, here the single boolean.
            return 1;
        }
        catch(Exception d) {
            // The .NET exception is converted into a Lua error, and its return value is handed
            // back to Lua.
            return LuaInterface.LuaDLL.toluaL_exception(L, d);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(IntPtr L) {
        try {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // Both operands are read without a type check and cast to UnityEngine.Object. A value
            // that is not a UnityEngine.Object throws InvalidCastException, which the catch below
            // converts.
            UnityEngine.Object a = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object b = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Because both operands are typed as UnityEngine.Object, this uses Unity's overloaded
            // == rather than reference equality. Under that operator, a destroyed object compares
            // equal to null.
            bool c = a == b;
            LuaInterface.LuaDLL.lua_pushboolean(L, c);
            return 1;
        }
        catch(Exception d) {
            return LuaInterface.LuaDLL.toluaL_exception(L, d);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_sharedProfile(IntPtr L) {
        // obj is declared outside the try so that the catch can pass whatever was read at index 1
        // to toluaL_exception along with the nil-index message.
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            // If index 1 was nil, obj is null and the cast keeps it null. The property access on
            // the next line then throws NullReferenceException, which lands in the catch.
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            UnityEngine.Rendering.PostProcessing.PostProcessProfile b = a.sharedProfile;
            // The profile is pushed through PushSealed with PostProcessProfile as the type
            // argument.
            LuaInterface.ToLua.PushSealed<UnityEngine.Rendering.PostProcessing.PostProcessProfile>(L, b);
            return 1;
        }
        catch(Exception c) {
            return LuaInterface.LuaDLL.toluaL_exception(L, c, obj, "attempt to index sharedProfile on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isGlobal(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            bool b = a.isGlobal;
            LuaInterface.LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch(Exception c) {
            return LuaInterface.LuaDLL.toluaL_exception(L, c, obj, "attempt to index isGlobal on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_blendDistance(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            float b = a.blendDistance;
            // The float widens to a Lua number (double) without loss.
            LuaInterface.LuaDLL.lua_pushnumber(L, b);
            return 1;
        }
        catch(Exception c) {
            return LuaInterface.LuaDLL.toluaL_exception(L, c, obj, "attempt to index blendDistance on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_weight(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            float b = a.weight;
            LuaInterface.LuaDLL.lua_pushnumber(L, b);
            return 1;
        }
        catch(Exception c) {
            return LuaInterface.LuaDLL.toluaL_exception(L, c, obj, "attempt to index weight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_priority(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            // priority is read as a float and pushed as a Lua number, so fractional priorities
            // reach Lua unchanged.
            float b = a.priority;
            LuaInterface.LuaDLL.lua_pushnumber(L, b);
            return 1;
        }
        catch(Exception c) {
            return LuaInterface.LuaDLL.toluaL_exception(L, c, obj, "attempt to index priority on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_profile(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            UnityEngine.Rendering.PostProcessing.PostProcessProfile b = a.profile;
            LuaInterface.ToLua.PushSealed<UnityEngine.Rendering.PostProcessing.PostProcessProfile>(L, b);
            return 1;
        }
        catch(Exception c) {
            return LuaInterface.LuaDLL.toluaL_exception(L, c, obj, "attempt to index profile on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_sharedProfile(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            // CheckObject requires index 2 to match PostProcessProfile. A value of another type
            // raises an error before the property is assigned.
            UnityEngine.Rendering.PostProcessing.PostProcessProfile arg0 = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessProfile));
            a.sharedProfile = arg0;
            // Setters return 0 because they push nothing back to Lua.
            return 0;
        }
        catch(Exception b) {
            return LuaInterface.LuaDLL.toluaL_exception(L, b, obj, "attempt to index sharedProfile on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_isGlobal(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            // luaL_checkboolean raises an error unless index 2 holds a boolean.
            bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            a.isGlobal = arg0;
            return 0;
        }
        catch(Exception b) {
            return LuaInterface.LuaDLL.toluaL_exception(L, b, obj, "attempt to index isGlobal on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_blendDistance(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            // luaL_checknumber returns a double, which is narrowed to float. For example, 0.1 from
            // Lua is stored as the nearest float, 0.100000001, so reading it back may not print
            // the same digits.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            a.blendDistance = arg0;
            return 0;
        }
        catch(Exception b) {
            return LuaInterface.LuaDLL.toluaL_exception(L, b, obj, "attempt to index blendDistance on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_weight(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            // The same double-to-float narrowing applies to weight before assignment.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            a.weight = arg0;
            return 0;
        }
        catch(Exception b) {
            return LuaInterface.LuaDLL.toluaL_exception(L, b, obj, "attempt to index weight on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_priority(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            // priority is narrowed from double to float in the same way, so very close priorities
            // can collapse to one float value.
            float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            a.priority = arg0;
            return 0;
        }
        catch(Exception b) {
            return LuaInterface.LuaDLL.toluaL_exception(L, b, obj, "attempt to index priority on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_profile(IntPtr L) {
        System.Object obj = null;
        try {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Rendering.PostProcessing.PostProcessVolume a = (UnityEngine.Rendering.PostProcessing.PostProcessVolume)obj;
            // profile takes the same checked PostProcessProfile argument as sharedProfile, but it
            // assigns the profile property instead.
            UnityEngine.Rendering.PostProcessing.PostProcessProfile arg0 = (UnityEngine.Rendering.PostProcessing.PostProcessProfile)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Rendering.PostProcessing.PostProcessProfile));
            a.profile = arg0;
            return 0;
        }
        catch(Exception b) {
            return LuaInterface.LuaDLL.toluaL_exception(L, b, obj, "attempt to index profile on a nil value");
        }
    }
}
