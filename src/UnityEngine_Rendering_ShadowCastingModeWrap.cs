/*
 * Exposes the UnityEngine.Rendering.ShadowCastingMode enum to Lua. Register builds an enum table
 * with four read-only named values and an IntToEnum converter. It then installs CheckType and Push
 * into the generic TypeTraits and StackTraits slots, so generic LuaInterface code that checks or
 * pushes this enum uses these delegates.
 */
using System;

public class UnityEngine_Rendering_ShadowCastingModeWrap {
    public UnityEngine_Rendering_ShadowCastingModeWrap() {
    }

    public static void Register(LuaInterface.LuaState L) {
        L.BeginEnum(typeof(UnityEngine.Rendering.ShadowCastingMode));
        // Passing null as the setter registers no write callback for this field.
        L.RegVar("Off", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_ShadowCastingModeWrap.get_Off), null);
        L.RegVar("On", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_ShadowCastingModeWrap.get_On), null);
        L.RegVar("TwoSided", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_ShadowCastingModeWrap.get_TwoSided), null);
        L.RegVar("ShadowsOnly", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_ShadowCastingModeWrap.get_ShadowsOnly), null);
        L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(UnityEngine_Rendering_ShadowCastingModeWrap.IntToEnum));
        L.EndEnum();
        // Storing these delegates in the static generic slots makes them apply to every later
        // check or push of ShadowCastingMode, not just to this table.
        LuaInterface.TypeTraits<UnityEngine.Rendering.ShadowCastingMode>.Check = new Func<IntPtr, int, bool>(UnityEngine_Rendering_ShadowCastingModeWrap.CheckType);
        LuaInterface.StackTraits<UnityEngine.Rendering.ShadowCastingMode>.Push = new Action<IntPtr, UnityEngine.Rendering.ShadowCastingMode>(UnityEngine_Rendering_ShadowCastingModeWrap.Push);
    }

    static void Push(IntPtr L, UnityEngine.Rendering.ShadowCastingMode arg) {
        LuaInterface.ToLua.Push(L, arg);
    }

    /// <summary>
    /// This delegates to CheckEnumType with the concrete enum type, so the check is done against
    /// ShadowCastingMode specifically.
    /// </summary>
    static bool CheckType(IntPtr L, int pos) {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.Rendering.ShadowCastingMode), L, pos);
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Off(IntPtr L) {
        LuaInterface.ToLua.Push(L, UnityEngine.Rendering.ShadowCastingMode.Off);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_On(IntPtr L) {
        LuaInterface.ToLua.Push(L, UnityEngine.Rendering.ShadowCastingMode.On);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_TwoSided(IntPtr L) {
        LuaInterface.ToLua.Push(L, UnityEngine.Rendering.ShadowCastingMode.TwoSided);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_ShadowsOnly(IntPtr L) {
        LuaInterface.ToLua.Push(L, UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(IntPtr L) {
        // lua_tonumber yields a double, which is truncated toward zero by the int cast, so 1.9
        // becomes 1. A non-numeric argument yields 0.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        // The cast does not validate the number, so an integer with no named member is still
        // pushed as a ShadowCastingMode value.
        UnityEngine.Rendering.ShadowCastingMode o = (UnityEngine.Rendering.ShadowCastingMode)arg0;
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
