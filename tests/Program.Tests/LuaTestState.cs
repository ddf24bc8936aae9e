using LuaInterface;

/// <summary>
/// Starts a LuaState with the bindings in the build registered the way LuaBinder.Bind does (global
/// module for the classes without a namespace, module Gear for the Gear types, module UnityEngine
/// for the engine's), until LuaBinder itself is in the build. Dispose the state at the end of the test.
/// </summary>
public static class LuaTestState
{
    public static LuaState Start()
    {
        LuaState L = new LuaState();
        L.Start();
        L.BeginModule(null);
        GResManagerWrap.Register(L);
        CSGlobalWrap.Register(L);
        AvatarFreeRotateWrap.Register(L);
        SkipMotionCurveScriptableWrap.Register(L);
        SkipMotionCurveDataWrap.Register(L);
        GLoaderQueueWrap.Register(L);
        NotIgnoreRayCastWrap.Register(L);
        JProxyWrap.Register(L);
        IosProxyWrap.Register(L);
        L.BeginModule("Gear");
        Gear_BundlePackageLocationWrap.Register(L);
        Gear_BundleStorageLocationWrap.Register(L);
        Gear_GWebManagerWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AndroidJavaProxyWrap.Register(L);
        UnityEngine_AndroidJNIHelperWrap.Register(L);
        L.EndModule();
        L.EndModule();
        return L;
    }
}
