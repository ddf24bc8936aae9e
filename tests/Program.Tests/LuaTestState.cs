using LuaInterface;

/// <summary>
/// Starts a LuaState with the bindings in the build registered the way LuaBinder.Bind does (global
/// module for the classes without a namespace, a module for each namespace segment, then the nested
/// event types), until LuaBinder itself is in the build. Dispose the state at the end of the test.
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
        GResManagerWrap.Register(L);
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
        NotIgnoreRayCastWrap.Register(L);
        SkipMotionCurveScriptableWrap.Register(L);
        SkipMotionCurveDataWrap.Register(L);
        GLoaderQueueWrap.Register(L);
        JProxyWrap.Register(L);
        IosProxyWrap.Register(L);
        MapClickDispatcherWrap.Register(L);
        L.BeginModule("System");
        L.BeginModule("Collections");
        L.BeginModule("Generic");
        System_Collections_Generic_Dictionary_string_UnityEngine_Playables_PlayableBindingWrap.Register(L);
        System_Collections_Generic_KeyValuePair_string_UnityEngine_Playables_PlayableBindingWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AndroidJavaProxyWrap.Register(L);
        UnityEngine_AndroidJNIHelperWrap.Register(L);
        L.BeginModule("ParticleSystem");
        UnityEngine_ParticleSystem_TrailModuleWrap.Register(L);
        L.EndModule();
        L.BeginModule("Timeline");
        UnityEngine_Timeline_TimelinePlayableWrap.Register(L);
        L.EndModule();
        L.BeginModule("UI");
        UnityEngine_UI_OutlineWrap.Register(L);
        L.BeginModule("Scrollbar");
        UnityEngine_UI_Scrollbar_ScrollEventWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("Rendering");
        UnityEngine_Rendering_ShadowCastingModeWrap.Register(L);
        L.BeginModule("PostProcessing");
        UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.Register(L);
        UnityEngine_Rendering_PostProcessing_FastApproximateAntialiasingWrap.Register(L);
        UnityEngine_Rendering_PostProcessing_PostProcessManagerWrap.Register(L);
        UnityEngine_Rendering_PostProcessing_PostProcessProfileWrap.Register(L);
        L.BeginModule("PostProcessLayer");
        UnityEngine_Rendering_PostProcessing_PostProcessLayer_AntialiasingWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.BeginModule("Cinemachine");
        L.BeginModule("Timeline");
        Cinemachine_Timeline_CinemachineTrackWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("Gear");
        Gear_GFileManagerWrap.Register(L);
        Gear_GFileBundleInfoWrap.Register(L);
        Gear_BundlePackageLocationWrap.Register(L);
        Gear_BundleStorageLocationWrap.Register(L);
        Gear_GWebManagerWrap.Register(L);
        L.EndModule();
        L.BeginModule("RenderHeads");
        L.BeginModule("Media");
        L.BeginModule("AVProVideo");
        RenderHeads_Media_AVProVideo_MediaPlayerWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.EndModule();
        L.BeginModule("TMPro");
        TMPro_TMP_TextInfoWrap.Register(L);
        L.EndModule();
        L.BeginModule("Coffee");
        L.BeginModule("UIExtensions");
        Coffee_UIExtensions_UIParticleWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("DG");
        L.BeginModule("Tweening");
        DG_Tweening_UpdateTypeWrap.Register(L);
        L.BeginModule("Core");
        DG_Tweening_Core_TweenerCore_UnityEngine_Quaternion_UnityEngine_Quaternion_DG_Tweening_Plugins_Options_NoOptionsWrap.Register(L);
        L.EndModule();
        L.EndModule();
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
