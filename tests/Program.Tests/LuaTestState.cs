using LuaInterface;

/// <summary>
/// Starts a LuaState with the bindings in the build registered the way LuaBinder.Bind does (global
/// module for the classes without a namespace, module Gear for the Gear types, module UnityEngine
/// for the engine's, then the nested event types), until LuaBinder itself is in the build. Dispose
/// the state at the end of the test.
/// </summary>
public static class LuaTestState
{
    public static LuaState Start()
    {
        LuaState L = new LuaState();
        L.Start();
        Bind(L);
        return L;
    }

    /// <summary>Registers the bindings on a started state (also the kernel's main state).</summary>
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        CSGlobalWrap.Register(L);
        AvatarFreeRotateWrap.Register(L);
        EnhanceItemWrap.Register(L);
        EnhanceShowWrap.Register(L);
        SuperShowWrap.Register(L);
        GClickEventDispatcherWrap.Register(L);
        SpecialLongClickButtonWrap.Register(L);
        DoubleClickButtonWrap.Register(L);
        OverButtonWrap.Register(L);
        LuaUtilWrap.Register(L);
        ModelClickWithColliderWrap.Register(L);
        JProxyWrap.Register(L);
        IosProxyWrap.Register(L);
        NotIgnoreRayCastWrap.Register(L);
        MapClickDispatcherWrap.Register(L);
        L.BeginModule("Gear");
        Gear_BundlePackageLocationWrap.Register(L);
        Gear_BundleStorageLocationWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AndroidJavaProxyWrap.Register(L);
        UnityEngine_AndroidJNIHelperWrap.Register(L);
        L.EndModule();
        L.BeginModule("SpecialLongClickButton");
        SpecialLongClickButton_LongClickEventWrap.Register(L);
        SpecialLongClickButton_LongClickEventExWrap.Register(L);
        L.EndModule();
        L.BeginModule("DoubleClickButton");
        DoubleClickButton_DoubleClickedEventWrap.Register(L);
        L.EndModule();
        L.BeginModule("OverButton");
        OverButton_MouseEventWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
