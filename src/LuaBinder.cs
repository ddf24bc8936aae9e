public static partial class LuaBinder
{
	/// <summary>
	/// Builds the Lua-visible type tree for the given state by calling each wrapper's Register and
	/// each delegate's RegFunction while a module is open. Every BeginModule is closed by the next
	/// unmatched EndModule, so the nesting of these calls sets the dotted path each type gets. For
	/// example, Generic sits inside Collections, which sits inside System. Moving a Register line
	/// across a Begin or End call moves that type to another path. After the eager registrations, a
	/// short preload list is recorded, and the total time spent is logged.
	/// </summary>
	public static void Bind(LuaInterface.LuaState L)
	{
		// The start time is taken before any registration so that the log at the end covers the
		// whole of Bind, preload setup included. realtimeSinceStartup keeps advancing even when
		// Time.timeScale is zero, so a paused game still reports the real cost.
		float t = UnityEngine.Time.realtimeSinceStartup;

		// The null name opens the root module. Everything from here to the EndModule just before
		// BeginPreLoad is nested under it. The wrappers that follow are registered while only the
		// root is open, so they are not placed under any of the named modules below.
		L.BeginModule(null);
		// The wrappers up to PostProcessBaseWrap all share the same root-level scope. Their nested
		// delegates and event classes are registered much later, in modules named after each
		// class, once the namespace blocks are done.
		LuaInterface_DebuggerWrap.Register(L);
		// GNetManager's own delegates (OnConnectedDelegate, OnDisconnectDelegate,
		// OnResponseDelegate) are not registered here. They go into a GNetManager module opened
		// near the end of the root scope.
		GNetManagerWrap.Register(L);
		GByteArrayWrap.Register(L);
		GSceneLoaderWrap.Register(L);
		GLuaComponentWrap.Register(L);
		GResManagerWrap.Register(L);
		TexturePackerManagerWrap.Register(L);
		PlatformUtilWrap.Register(L);
		LuaConstWrap.Register(L);
		TaroPostProcessingWrap.Register(L);
		TaroPostStuffWrap.Register(L);
		ApplicationKernelWrap.Register(L);
		ApplicationLuaWrap.Register(L);
		CSGlobalWrap.Register(L);
		AvatarFreeRotateWrap.Register(L);
		TaroFogWithDepthWrap.Register(L);
		CFixGridRectWrap.Register(L);
		CDragOnCardWrap.Register(L);
		EnhanceItemWrap.Register(L);
		EnhancelScrollViewWrap.Register(L);
		EnhanceShowWrap.Register(L);
		SuperScrollViewWrap.Register(L);
		SuperShowWrap.Register(L);
		DynamicBoneWrap.Register(L);
		UIDrawModelPanelVOWrap.Register(L);
		UIDrawModelDataWrap.Register(L);
		GPostProcessManagerWrap.Register(L);
		HUDManagerWrap.Register(L);
		HUDBaseMeshWrap.Register(L);
		HUDBaseContentWrap.Register(L);
		HUDSkipContentWrap.Register(L);
		HUDQuadWrap.Register(L);
		HUDBloodContentWrap.Register(L);
		HUDBloodQuadWrap.Register(L);
		HUDTextContentWrap.Register(L);
		HUDSpriteContentWrap.Register(L);
		SkipMotionCurveScriptableWrap.Register(L);
		SkipMotionCurveDataWrap.Register(L);
		UGUIPfxClipWrap.Register(L);
		// The loader wrappers GLoaderQueue and GBaseLoader each get a matching module further
		// down, holding their progress, complete and error delegates.
		GLoaderQueueWrap.Register(L);
		GBaseLoaderWrap.Register(L);
		GBinaryLoaderWrap.Register(L);
		JProxyWrap.Register(L);
		IosProxyWrap.Register(L);
		// These PCSdk wrappers are registered flat at root level. Three of them also declare a
		// WNDENUMPROC delegate, and each of those delegates is registered separately in its own
		// class-named module below.
		PCSdkWan360Wrap.Register(L);
		PCSdkBtwfWrap.Register(L);
		PCSdkShunwangWrap.Register(L);
		PCSdkFlashWrap.Register(L);
		PCSdkWanwfWrap.Register(L);
		PCSdkTencentWrap.Register(L);
		PCSdkThunderWrap.Register(L);
		PCSdkWanwfClientWrap.Register(L);
		PCSdkWanwfClientLieBaoWrap.Register(L);
		PCSdkFlashDirectWrap.Register(L);
		PCSdkWanWfClientAppsWrap.Register(L);
		PCSdkWan360CloudWrap.Register(L);
		PublishManagerWrap.Register(L);
		PCWebBrowserWrap.Register(L);
		PCSdkSteamWrap.Register(L);
		// UIRoot and AtlasManager each get a one-delegate module later: OnChangeScreenSizeComplete
		// and OnGetAtlasComplete respectively.
		UIRootWrap.Register(L);
		AtlasManagerWrap.Register(L);
		AtlasInfoWrap.Register(L);
		UGUIEffectDepthWrap.Register(L);
		RollTextWrap.Register(L);
		AnimateFrameDataWrap.Register(L);
		AnimateFrameInfoWrap.Register(L);
		UITextMeshProWrap.Register(L);
		HybridUITweenWrap.Register(L);
		AspectRatioControllerWrap.Register(L);
		LuaProfilerWrap.Register(L);
		GDragEventDispatcherWrap.Register(L);
		GClickEventDispatcherWrap.Register(L);
		// The click-style button wrappers here pair with later modules that carry their event
		// types. For example, LongClickButton gets LongClickEvent and LongClickEventEx.
		SpecialLongClickButtonWrap.Register(L);
		LongClickButtonWrap.Register(L);
		DoubleClickButtonWrap.Register(L);
		LongClickDownButtonWrap.Register(L);
		LongClickToggleWrap.Register(L);
		OverButtonWrap.Register(L);
		JoystickWrap.Register(L);
		UICustomTextGradientWrap.Register(L);
		RichLabelWrap.Register(L);
		LinkImageTextWrap.Register(L);
		ImageFreeRotateWrap.Register(L);
		LuaUtilWrap.Register(L);
		CircleListWrap.Register(L);
		UnderLineWrap.Register(L);
		UnregularButtonWithColliderWrap.Register(L);
		ImageContentWrap.Register(L);
		BuglyAgentWrap.Register(L);
		ModelClickWithColliderWrap.Register(L);
		NotIgnoreRayCastWrap.Register(L);
		MapClickDispatcherWrap.Register(L);
		UIQRCodeWrap.Register(L);
		ManagerWrap.Register(L);
		PostProcessBaseWrap.Register(L);

		// The System module stays open across the Collections and Generic modules below. It is
		// closed only by the third EndModule after the dictionary wrappers, which ends
		// System.Collections.Generic, then System.Collections, then System.
		L.BeginModule("System");
		// Delegate types are registered as plain functions under a name rather than through a Wrap
		// class. The Lua-side name flattens generic arguments with underscores. For example,
		// System.Action<int> is exposed as Action_int, and System.Func<int,int> as Func_int_int.
		L.RegFunction("Action", System_Action);
		L.RegFunction("Predicate_int", System_Predicate_int);
		L.RegFunction("Action_int", System_Action_int);
		L.RegFunction("Comparison_int", System_Comparison_int);
		L.RegFunction("Func_int_int", System_Func_int_int);
		L.RegFunction("Action_UnityEngine_Playables_PlayableDirector", System_Action_UnityEngine_Playables_PlayableDirector);
		L.RegFunction("Func_UnityEngine_UI_ILayoutElement_float", System_Func_UnityEngine_UI_ILayoutElement_float);
		L.RegFunction("Action_UnityEngine_EventSystems_PointerEventData", System_Action_UnityEngine_EventSystems_PointerEventData);
		L.RegFunction("Action_DragPosition", System_Action_DragPosition);
		L.RegFunction("Action_UnityEngine_Vector2", System_Action_UnityEngine_Vector2);
		L.RegFunction("Action_UnityEngine_Vector3", System_Action_UnityEngine_Vector3);
		L.RegFunction("Action_UnityEngine_Font", System_Action_UnityEngine_Font);
		// The name lists the type arguments in order and ends with the return type.
		// Func_UnityEngine_LogType_object_bool stands for Func<LogType, object, bool>, whose
		// namespace dots become underscores.
		L.RegFunction("Func_UnityEngine_LogType_object_bool", System_Func_UnityEngine_LogType_object_bool);
		L.RegFunction("Action_bool", System_Action_bool);
		L.RegFunction("Func_bool", System_Func_bool);
		L.RegFunction("Action_UnityEngine_AsyncOperation", System_Action_UnityEngine_AsyncOperation);
		L.RegFunction("Func_System_Collections_Generic_Dictionary_string_string", System_Func_System_Collections_Generic_Dictionary_string_string);

		L.BeginModule("Collections");

		L.BeginModule("Generic");
		// Each closed generic type needs its own wrapper, so Dictionary<string,Sprite> and
		// Dictionary<string,PlayableBinding> are separate registrations. The KeyValuePair wrapper
		// covers only the PlayableBinding instantiation.
		System_Collections_Generic_Dictionary_string_UnityEngine_Playables_PlayableBindingWrap.Register(L);
		System_Collections_Generic_Dictionary_string_UnityEngine_SpriteWrap.Register(L);
		System_Collections_Generic_KeyValuePair_string_UnityEngine_Playables_PlayableBindingWrap.Register(L);
		// This closes Generic only. The two EndModule calls that follow close Collections and then
		// System, in that order.
		L.EndModule();

		L.EndModule();
		L.EndModule();

		// LuaInterface gets its own named module for the injection types. The Debugger wrapper was
		// registered earlier while only the root module was open.
		L.BeginModule("LuaInterface");
		LuaInterface_LuaInjectionStationWrap.Register(L);
		LuaInterface_InjectTypeWrap.Register(L);
		L.EndModule();

		// The UnityEngine module remains open across about three hundred lines of nested modules.
		// It is closed only after the Canvas module, so every block from SceneManagement to Canvas
		// lands under UnityEngine.
		L.BeginModule("UnityEngine");
		UnityEngine_DebugWrap.Register(L);
		UnityEngine_AnimationEventWrap.Register(L);
		UnityEngine_AnimationCullingTypeWrap.Register(L);
		UnityEngine_GizmosWrap.Register(L);
		UnityEngine_ScriptableObjectWrap.Register(L);
		UnityEngine_MeshWrap.Register(L);
		UnityEngine_ColorUtilityWrap.Register(L);
		UnityEngine_RectOffsetWrap.Register(L);
		UnityEngine_SystemInfoWrap.Register(L);
		UnityEngine_AnimatorCullingModeWrap.Register(L);
		UnityEngine_FontWrap.Register(L);
		UnityEngine_ResolutionWrap.Register(L);
		UnityEngine_AndroidJavaClassWrap.Register(L);
		UnityEngine_AndroidJavaObjectWrap.Register(L);
		UnityEngine_AndroidJavaProxyWrap.Register(L);
		UnityEngine_AndroidJNIWrap.Register(L);
		UnityEngine_AndroidJNIHelperWrap.Register(L);
		UnityEngine_ProjectorWrap.Register(L);
		UnityEngine_DepthTextureModeWrap.Register(L);
		UnityEngine_TextureWrapModeWrap.Register(L);
		UnityEngine_FilterModeWrap.Register(L);
		UnityEngine_ThreadPriorityWrap.Register(L);
		UnityEngine_NetworkReachabilityWrap.Register(L);
		UnityEngine_ParticleSystemRendererWrap.Register(L);
		// Component, Transform and the other class wrappers here are registered in the same
		// UnityEngine scope as enums such as CameraClearFlags and KeyCode. Nothing in this scope
		// separates enums from classes.
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_RectTransformWrap.Register(L);
		UnityEngine_LightWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_CanvasGroupWrap.Register(L);
		UnityEngine_TrailRendererWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_ShaderWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_CameraClearFlagsWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AssetBundleWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_AsyncOperationWrap.Register(L);
		UnityEngine_LightTypeWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_AnimatorStateInfoWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_AnimationBlendModeWrap.Register(L);
		UnityEngine_QueueModeWrap.Register(L);
		UnityEngine_PlayModeWrap.Register(L);
		UnityEngine_WrapModeWrap.Register(L);
		UnityEngine_AnimationCurveWrap.Register(L);
		UnityEngine_KeyframeWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_RenderTextureFormatWrap.Register(L);
		UnityEngine_ResourcesWrap.Register(L);
		UnityEngine_PlayerPrefsWrap.Register(L);
		UnityEngine_CanvasWrap.Register(L);
		UnityEngine_RectWrap.Register(L);
		UnityEngine_SpriteWrap.Register(L);
		UnityEngine_RectTransformUtilityWrap.Register(L);
		UnityEngine_TextAnchorWrap.Register(L);
		UnityEngine_AudioBehaviourWrap.Register(L);
		// AndroidJavaRunnable is registered after all UnityEngine wrappers but before any nested
		// module is opened, so it sits directly under UnityEngine rather than inside
		// SceneManagement or another child.
		L.RegFunction("AndroidJavaRunnable", UnityEngine_AndroidJavaRunnable);

		L.BeginModule("SceneManagement");
		UnityEngine_SceneManagement_SceneWrap.Register(L);
		UnityEngine_SceneManagement_LoadSceneModeWrap.Register(L);
		UnityEngine_SceneManagement_SceneManagerWrap.Register(L);
		L.EndModule();

		// AI stays open across the NavMesh child module. Its two EndModule calls close NavMesh
		// first and AI second.
		L.BeginModule("AI");
		UnityEngine_AI_NavMeshWrap.Register(L);
		UnityEngine_AI_NavMeshHitWrap.Register(L);
		UnityEngine_AI_NavMeshAgentWrap.Register(L);
		UnityEngine_AI_NavMeshPathWrap.Register(L);
		UnityEngine_AI_NavMeshObstacleWrap.Register(L);
		UnityEngine_AI_NavMeshObstacleShapeWrap.Register(L);

		// This module reuses the name of the class registered a few lines above. It holds that
		// class's nested delegate, so Lua reaches it as UnityEngine.AI.NavMesh.OnNavMeshPreUpdate.
		// The same pattern is used for the nested types of UI, Video, Font, Camera and the other
		// classes further down.
		L.BeginModule("NavMesh");
		L.RegFunction("OnNavMeshPreUpdate", UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
		L.EndModule();

		L.EndModule();

		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_EventSystemWrap.Register(L);
		UnityEngine_EventSystems_PhysicsRaycasterWrap.Register(L);
		UnityEngine_EventSystems_StandaloneInputModuleWrap.Register(L);
		UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
		UnityEngine_EventSystems_BaseRaycasterWrap.Register(L);
		UnityEngine_EventSystems_PointerInputModuleWrap.Register(L);
		UnityEngine_EventSystems_BaseInputModuleWrap.Register(L);
		L.EndModule();

		L.BeginModule("ParticleSystem");
		UnityEngine_ParticleSystem_MainModuleWrap.Register(L);
		UnityEngine_ParticleSystem_MinMaxCurveWrap.Register(L);
		UnityEngine_ParticleSystem_EmissionModuleWrap.Register(L);
		UnityEngine_ParticleSystem_TrailModuleWrap.Register(L);
		L.EndModule();

		// This Timeline module is opened under UnityEngine. The Timeline module under Cinemachine
		// later is a separate scope despite the same name, because each is opened under a
		// different parent.
		L.BeginModule("Timeline");
		UnityEngine_Timeline_TimelineAssetWrap.Register(L);
		UnityEngine_Timeline_TimelineClipWrap.Register(L);
		UnityEngine_Timeline_TimelinePlayableWrap.Register(L);
		UnityEngine_Timeline_PlayableTrackWrap.Register(L);
		UnityEngine_Timeline_TrackAssetWrap.Register(L);
		L.EndModule();

		L.BeginModule("Playables");
		UnityEngine_Playables_PlayableWrap.Register(L);
		UnityEngine_Playables_PlayableAssetWrap.Register(L);
		UnityEngine_Playables_PlayableBehaviourWrap.Register(L);
		UnityEngine_Playables_PlayableBindingWrap.Register(L);
		UnityEngine_Playables_PlayableDirectorWrap.Register(L);
		UnityEngine_Playables_DirectorWrapModeWrap.Register(L);
		UnityEngine_Playables_DirectorUpdateModeWrap.Register(L);
		L.EndModule();

		// UI is opened once here and stays open through all the per-class child modules below. The
		// last of these is ScrollRect, and UI is closed by the second EndModule after the
		// ScrollRect types.
		L.BeginModule("UI");
		UnityEngine_UI_LayoutGroupWrap.Register(L);
		UnityEngine_UI_HorizontalLayoutGroupWrap.Register(L);
		UnityEngine_UI_VerticalLayoutGroupWrap.Register(L);
		UnityEngine_UI_GridLayoutGroupWrap.Register(L);
		UnityEngine_UI_ContentSizeFitterWrap.Register(L);
		UnityEngine_UI_LayoutUtilityWrap.Register(L);
		UnityEngine_UI_NavigationWrap.Register(L);
		UnityEngine_UI_SelectableWrap.Register(L);
		UnityEngine_UI_TextWrap.Register(L);
		UnityEngine_UI_ImageWrap.Register(L);
		UnityEngine_UI_SliderWrap.Register(L);
		UnityEngine_UI_ScrollRectWrap.Register(L);
		UnityEngine_UI_CanvasScalerWrap.Register(L);
		UnityEngine_UI_GraphicRaycasterWrap.Register(L);
		UnityEngine_UI_RawImageWrap.Register(L);
		UnityEngine_UI_InputFieldWrap.Register(L);
		UnityEngine_UI_ButtonWrap.Register(L);
		UnityEngine_UI_ToggleWrap.Register(L);
		UnityEngine_UI_ToggleGroupWrap.Register(L);
		UnityEngine_UI_ScrollbarWrap.Register(L);
		UnityEngine_UI_LayoutRebuilderWrap.Register(L);
		UnityEngine_UI_OutlineWrap.Register(L);
		UnityEngine_UI_GraphicWrap.Register(L);
		UnityEngine_UI_HorizontalOrVerticalLayoutGroupWrap.Register(L);
		UnityEngine_UI_MaskableGraphicWrap.Register(L);
		UnityEngine_UI_BaseMeshEffectWrap.Register(L);
		UnityEngine_UI_ShadowWrap.Register(L);

		// Each child module here is named after a UI class and holds only that class's nested
		// enums, events or delegates. ContentSizeFitter.FitMode, for example, lives at
		// UnityEngine.UI.ContentSizeFitter.FitMode.
		L.BeginModule("ContentSizeFitter");
		UnityEngine_UI_ContentSizeFitter_FitModeWrap.Register(L);
		L.EndModule();

		L.BeginModule("GridLayoutGroup");
		UnityEngine_UI_GridLayoutGroup_ConstraintWrap.Register(L);
		L.EndModule();

		L.BeginModule("InputField");
		UnityEngine_UI_InputField_CharacterValidationWrap.Register(L);
		UnityEngine_UI_InputField_ContentTypeWrap.Register(L);
		UnityEngine_UI_InputField_LineTypeWrap.Register(L);
		UnityEngine_UI_InputField_OnChangeEventWrap.Register(L);
		UnityEngine_UI_InputField_SubmitEventWrap.Register(L);
		// OnValidateInput is a delegate, so it goes through RegFunction. It shares the InputField
		// module with the nested enum and event wrappers registered above it.
		L.RegFunction("OnValidateInput", UnityEngine_UI_InputField_OnValidateInput);
		L.EndModule();

		L.BeginModule("Image");
		UnityEngine_UI_Image_TypeWrap.Register(L);
		UnityEngine_UI_Image_FillMethodWrap.Register(L);
		UnityEngine_UI_Image_OriginHorizontalWrap.Register(L);
		UnityEngine_UI_Image_Origin360Wrap.Register(L);
		L.EndModule();

		L.BeginModule("Navigation");
		UnityEngine_UI_Navigation_ModeWrap.Register(L);
		L.EndModule();

		L.BeginModule("Selectable");
		UnityEngine_UI_Selectable_TransitionWrap.Register(L);
		L.EndModule();

		L.BeginModule("GraphicRaycaster");
		UnityEngine_UI_GraphicRaycaster_BlockingObjectsWrap.Register(L);
		L.EndModule();

		L.BeginModule("Button");
		UnityEngine_UI_Button_ButtonClickedEventWrap.Register(L);
		L.EndModule();

		L.BeginModule("Toggle");
		UnityEngine_UI_Toggle_ToggleEventWrap.Register(L);
		L.EndModule();

		L.BeginModule("Slider");
		UnityEngine_UI_Slider_SliderEventWrap.Register(L);
		L.EndModule();

		L.BeginModule("Scrollbar");
		UnityEngine_UI_Scrollbar_ScrollEventWrap.Register(L);
		L.EndModule();

		L.BeginModule("ScrollRect");
		UnityEngine_UI_ScrollRect_ScrollRectEventWrap.Register(L);
		UnityEngine_UI_ScrollRect_ScrollbarVisibilityWrap.Register(L);
		UnityEngine_UI_ScrollRect_MovementTypeWrap.Register(L);
		L.EndModule();
		// This second consecutive EndModule closes UI. The first one closed ScrollRect, leaving
		// UnityEngine as the open module again for Rendering.
		L.EndModule();

		// Rendering contains PostProcessing, which in turn contains PostProcessLayer. Three
		// EndModule calls are needed to return to UnityEngine.
		L.BeginModule("Rendering");
		UnityEngine_Rendering_ShadowCastingModeWrap.Register(L);
		UnityEngine_Rendering_LightShadowResolutionWrap.Register(L);

		L.BeginModule("PostProcessing");
		UnityEngine_Rendering_PostProcessing_PostProcessVolumeWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_PostProcessLayerWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_FastApproximateAntialiasingWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_PostProcessManagerWrap.Register(L);
		UnityEngine_Rendering_PostProcessing_PostProcessProfileWrap.Register(L);

		// Only the nested Antialiasing enum of PostProcessLayer goes in here. The PostProcessLayer
		// class itself was registered one level up in PostProcessing.
		L.BeginModule("PostProcessLayer");
		UnityEngine_Rendering_PostProcessing_PostProcessLayer_AntialiasingWrap.Register(L);
		L.EndModule();
		L.EndModule();
		// This third EndModule closes Rendering. The first two closed PostProcessLayer and then
		// PostProcessing.
		L.EndModule();

		L.BeginModule("Video");
		UnityEngine_Video_VideoPlayerWrap.Register(L);
		UnityEngine_Video_VideoSourceWrap.Register(L);
		UnityEngine_Video_VideoRenderModeWrap.Register(L);

		// The four VideoPlayer handler delegates are nested one level below Video. Video is closed
		// by the EndModule right after this child is closed.
		L.BeginModule("VideoPlayer");
		L.RegFunction("EventHandler", UnityEngine_Video_VideoPlayer_EventHandler);
		L.RegFunction("ErrorEventHandler", UnityEngine_Video_VideoPlayer_ErrorEventHandler);
		L.RegFunction("TimeEventHandler", UnityEngine_Video_VideoPlayer_TimeEventHandler);
		L.RegFunction("FrameReadyEventHandler", UnityEngine_Video_VideoPlayer_FrameReadyEventHandler);
		L.EndModule();
		L.EndModule();

		// UnityEvent variants are registered as wrappers, and each argument list has a matching
		// UnityAction delegate registered below by RegFunction. For example, UnityEvent_float
		// pairs with UnityAction_float, and UnityEvent_string_string pairs with
		// UnityAction_string_string.
		L.BeginModule("Events");
		// The wrapper name spells out the generic arguments of the UnityEvent it binds. These are
		// the media player, its event type and an error code, with every namespace dot turned into
		// an underscore. UnityAction uses the same flattened form.
		UnityEngine_Events_UnityEvent_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCodeWrap.Register(L);
		UnityEngine_Events_UnityEventBaseWrap.Register(L);
		UnityEngine_Events_UnityEvent_string_stringWrap.Register(L);
		UnityEngine_Events_UnityEvent_stringWrap.Register(L);
		UnityEngine_Events_UnityEventWrap.Register(L);
		UnityEngine_Events_UnityEvent_floatWrap.Register(L);
		UnityEngine_Events_UnityEvent_boolWrap.Register(L);
		UnityEngine_Events_UnityEvent_UnityEngine_Vector2Wrap.Register(L);
		L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
		L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
		L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
		L.RegFunction("UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene", UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
		L.RegFunction("UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode", UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode);
		L.RegFunction("UnityAction_string_string", UnityEngine_Events_UnityAction_string_string);
		L.RegFunction("UnityAction_string", UnityEngine_Events_UnityAction_string);
		L.RegFunction("UnityAction_float", UnityEngine_Events_UnityAction_float);
		L.RegFunction("UnityAction_bool", UnityEngine_Events_UnityAction_bool);
		L.RegFunction("UnityAction_UnityEngine_Vector2", UnityEngine_Events_UnityAction_UnityEngine_Vector2);
		L.EndModule();

		// Font, RectTransform, Camera, Application, AudioClip and Canvas each get a small module
		// for their nested delegates. The class wrappers were already registered earlier in this
		// UnityEngine scope.
		L.BeginModule("Font");
		L.RegFunction("FontTextureRebuildCallback", UnityEngine_Font_FontTextureRebuildCallback);
		L.EndModule();

		L.BeginModule("RectTransform");
		L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
		L.EndModule();

		L.BeginModule("Camera");
		L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
		L.EndModule();

		L.BeginModule("Application");
		L.RegFunction("AdvertisingIdentifierCallback", UnityEngine_Application_AdvertisingIdentifierCallback);
		L.RegFunction("LowMemoryCallback", UnityEngine_Application_LowMemoryCallback);
		L.RegFunction("LogCallback", UnityEngine_Application_LogCallback);
		L.EndModule();

		L.BeginModule("AudioClip");
		L.RegFunction("PCMReaderCallback", UnityEngine_AudioClip_PCMReaderCallback);
		L.RegFunction("PCMSetPositionCallback", UnityEngine_AudioClip_PCMSetPositionCallback);
		L.EndModule();

		L.BeginModule("Canvas");
		L.RegFunction("WillRenderCanvases", UnityEngine_Canvas_WillRenderCanvases);
		L.EndModule();
		// This closes UnityEngine. The root module opened first is now the innermost open scope
		// again.
		L.EndModule();

		L.BeginModule("LuaFramework");
		LuaFramework_ObjectPoolManagerWrap.Register(L);
		LuaFramework_UtilWrap.Register(L);
		LuaFramework_AppConstWrap.Register(L);
		LuaFramework_LuaHelperWrap.Register(L);
		L.EndModule();

		// Cinemachine holds three camera wrappers plus three children. The children are a Timeline
		// module with the track type and modules for the pipeline delegates of
		// CinemachineVirtualCamera and CinemachineVirtualCameraBase.
		L.BeginModule("Cinemachine");
		Cinemachine_CinemachineVirtualCameraWrap.Register(L);
		Cinemachine_CinemachineBrainWrap.Register(L);
		Cinemachine_CinemachineVirtualCameraBaseWrap.Register(L);

		L.BeginModule("Timeline");
		Cinemachine_Timeline_CinemachineTrackWrap.Register(L);
		L.EndModule();

		L.BeginModule("CinemachineVirtualCamera");
		L.RegFunction("CreatePipelineDelegate", Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate);
		L.RegFunction("DestroyPipelineDelegate", Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate);
		L.EndModule();

		L.BeginModule("CinemachineVirtualCameraBase");
		L.RegFunction("OnPostPipelineStageDelegate", Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate);
		L.EndModule();
		// This closes Cinemachine. The EndModule on the line above closed
		// CinemachineVirtualCameraBase.
		L.EndModule();

		// Gear holds file, bundle, web and sprite wrappers, followed by child modules for the
		// delegates of GClickLogManager, GFileManager and GWebManager.
		L.BeginModule("Gear");
		Gear_GFileManagerWrap.Register(L);
		Gear_GFileBundleInfoWrap.Register(L);
		Gear_BundleStorageLocationWrap.Register(L);
		Gear_BundlePackageLocationWrap.Register(L);
		Gear_AnimateSpriteWrap.Register(L);
		Gear_GWebManagerWrap.Register(L);
		Gear_FaceAnimateSpriteWrap.Register(L);

		L.BeginModule("GClickLogManager");
		// The name OnCompleteDelegate also appears in the GFileManager and GResManager modules.
		// These do not collide, because each is registered in a different module.
		L.RegFunction("OnCompleteDelegate", Gear_GClickLogManager_OnCompleteDelegate);
		L.EndModule();

		// GFileManager's eleven delegates cover its comparison results, errors, queue progress and
		// completion. They are all registered together because they share this one module.
		L.BeginModule("GFileManager");
		L.RegFunction("OnCompareCDNVersionResult", Gear_GFileManager_OnCompareCDNVersionResult);
		L.RegFunction("OnErrorDelegate", Gear_GFileManager_OnErrorDelegate);
		L.RegFunction("OnCompareCDNBuildVersionResult", Gear_GFileManager_OnCompareCDNBuildVersionResult);
		L.RegFunction("OnCompareCDNResult", Gear_GFileManager_OnCompareCDNResult);
		L.RegFunction("OnLoadQueueProgressDelegate", Gear_GFileManager_OnLoadQueueProgressDelegate);
		L.RegFunction("OnLoadQueueCompleteDelegate", Gear_GFileManager_OnLoadQueueCompleteDelegate);
		L.RegFunction("OnResLoadQueueProgressDelegate", Gear_GFileManager_OnResLoadQueueProgressDelegate);
		L.RegFunction("OnResLoadQueueCompleteDelegate", Gear_GFileManager_OnResLoadQueueCompleteDelegate);
		L.RegFunction("OnProgressDelegate", Gear_GFileManager_OnProgressDelegate);
		L.RegFunction("OnCompleteDelegate", Gear_GFileManager_OnCompleteDelegate);
		L.RegFunction("OnItemCompleteDelegate", Gear_GFileManager_OnItemCompleteDelegate);
		L.EndModule();

		L.BeginModule("GWebManager");
		L.RegFunction("OnRequestTextCompleteDelegate", Gear_GWebManager_OnRequestTextCompleteDelegate);
		L.RegFunction("OnRequestTextErrorDelegate", Gear_GWebManager_OnRequestTextErrorDelegate);
		L.RegFunction("OnRequestSpriteCompleteDelegate", Gear_GWebManager_OnRequestSpriteCompleteDelegate);
		L.RegFunction("OnRequestTextureErrorDelegate", Gear_GWebManager_OnRequestTextureErrorDelegate);
		L.RegFunction("OnRequestTextureCompleteDelegate", Gear_GWebManager_OnRequestTextureCompleteDelegate);
		L.EndModule();
		// This closes Gear. The EndModule above closed its GWebManager child.
		L.EndModule();

		// This opens three levels in a row before any wrapper is registered. All media player
		// types land under the full RenderHeads.Media.AVProVideo path, and three EndModule calls
		// after the children unwind it.
		L.BeginModule("RenderHeads");
		L.BeginModule("Media");

		L.BeginModule("AVProVideo");
		RenderHeads_Media_AVProVideo_MediaPlayerWrap.Register(L);
		RenderHeads_Media_AVProVideo_DisplayUGUIWrap.Register(L);
		RenderHeads_Media_AVProVideo_MediaPlayerEventWrap.Register(L);

		// MediaPlayer's child module mixes a nested enum wrapper (FileLocation) and a nested
		// delegate (ProcessExtractedFrame). Register and RegFunction can share one open module.
		L.BeginModule("MediaPlayer");
		RenderHeads_Media_AVProVideo_MediaPlayer_FileLocationWrap.Register(L);
		L.RegFunction("ProcessExtractedFrame", RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame);
		L.EndModule();

		L.BeginModule("MediaPlayerEvent");
		RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventTypeWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// This is the third of the three closing calls that unwind AVProVideo, Media and
		// RenderHeads. The EndModule two lines up closed the MediaPlayerEvent child.
		L.EndModule();

		// The TMPro wrappers are grouped in one module. The project's own UITextMeshPro class was
		// registered at root level, and its nested event gets a separate UITextMeshPro module just
		// below.
		L.BeginModule("TMPro");
		TMPro_TextAlignmentOptionsWrap.Register(L);
		TMPro_TMP_TextInfoWrap.Register(L);
		TMPro_TMP_TextWrap.Register(L);
		TMPro_TextMeshProWrap.Register(L);
		TMPro_TextMeshProUGUIWrap.Register(L);
		L.EndModule();

		L.BeginModule("UITextMeshPro");
		UITextMeshPro_LinkClickEventWrap.Register(L);
		L.EndModule();

		// Coffee contains only the UIExtensions child, so two EndModule calls close it with no
		// wrapper registered at the Coffee level itself.
		L.BeginModule("Coffee");

		L.BeginModule("UIExtensions");
		Coffee_UIExtensions_UIParticleWrap.Register(L);
		L.EndModule();
		L.EndModule();

		// DG holds Tweening, which holds Core. The tween enums, classes and callback delegates sit
		// in Tweening, and the generic tweener instantiations and getter/setter delegates sit in
		// Core.
		L.BeginModule("DG");

		L.BeginModule("Tweening");
		DG_Tweening_EaseWrap.Register(L);
		DG_Tweening_DOTweenWrap.Register(L);
		DG_Tweening_TweenWrap.Register(L);
		DG_Tweening_SequenceWrap.Register(L);
		DG_Tweening_TweenerWrap.Register(L);
		DG_Tweening_LoopTypeWrap.Register(L);
		DG_Tweening_PathModeWrap.Register(L);
		DG_Tweening_PathTypeWrap.Register(L);
		DG_Tweening_RotateModeWrap.Register(L);
		DG_Tweening_UpdateTypeWrap.Register(L);
		// TweenCallback and TweenCallback<int> are different delegate types, so each needs its own
		// registration. The _int suffix marks the single generic argument.
		L.RegFunction("TweenCallback", DG_Tweening_TweenCallback);
		L.RegFunction("TweenCallback_int", DG_Tweening_TweenCallback_int);

		L.BeginModule("Core");
		// Each TweenerCore instantiation is a distinct closed generic type and needs its own
		// wrapper. The name lists the value type, the stored type and the options type. For
		// example, the Vector3s variant pairs Vector3 with a Vector3 array under
		// Vector3ArrayOptions.
		DG_Tweening_Core_TweenerCore_UnityEngine_Vector3_UnityEngine_Vector3_DG_Tweening_Plugins_Options_VectorOptionsWrap.Register(L);
		DG_Tweening_Core_TweenerCore_UnityEngine_Vector3_UnityEngine_Vector3s_DG_Tweening_Plugins_Options_Vector3ArrayOptionsWrap.Register(L);
		DG_Tweening_Core_TweenerCore_float_float_DG_Tweening_Plugins_Options_FloatOptionsWrap.Register(L);
		DG_Tweening_Core_TweenerCore_string_string_DG_Tweening_Plugins_Options_StringOptionsWrap.Register(L);
		DG_Tweening_Core_TweenerCore_UnityEngine_Vector2_UnityEngine_Vector2_DG_Tweening_Plugins_Options_VectorOptionsWrap.Register(L);
		DG_Tweening_Core_TweenerCore_UnityEngine_Quaternion_UnityEngine_Quaternion_DG_Tweening_Plugins_Options_NoOptionsWrap.Register(L);
		// Getters and setters are registered in pairs, one pair per value type from float through
		// RectOffset. Tweening a new value type from Lua needs both halves of its pair added here.
		L.RegFunction("DOGetter_float", DG_Tweening_Core_DOGetter_float);
		L.RegFunction("DOSetter_float", DG_Tweening_Core_DOSetter_float);
		L.RegFunction("DOGetter_double", DG_Tweening_Core_DOGetter_double);
		L.RegFunction("DOSetter_double", DG_Tweening_Core_DOSetter_double);
		L.RegFunction("DOGetter_int", DG_Tweening_Core_DOGetter_int);
		L.RegFunction("DOSetter_int", DG_Tweening_Core_DOSetter_int);
		L.RegFunction("DOGetter_uint", DG_Tweening_Core_DOGetter_uint);
		L.RegFunction("DOSetter_uint", DG_Tweening_Core_DOSetter_uint);
		L.RegFunction("DOGetter_long", DG_Tweening_Core_DOGetter_long);
		L.RegFunction("DOSetter_long", DG_Tweening_Core_DOSetter_long);
		L.RegFunction("DOGetter_ulong", DG_Tweening_Core_DOGetter_ulong);
		L.RegFunction("DOSetter_ulong", DG_Tweening_Core_DOSetter_ulong);
		L.RegFunction("DOGetter_string", DG_Tweening_Core_DOGetter_string);
		L.RegFunction("DOSetter_string", DG_Tweening_Core_DOSetter_string);
		L.RegFunction("DOGetter_UnityEngine_Vector2", DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
		L.RegFunction("DOSetter_UnityEngine_Vector2", DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
		L.RegFunction("DOGetter_UnityEngine_Vector3", DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
		L.RegFunction("DOSetter_UnityEngine_Vector3", DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
		L.RegFunction("DOGetter_UnityEngine_Vector4", DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
		L.RegFunction("DOSetter_UnityEngine_Vector4", DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
		L.RegFunction("DOGetter_UnityEngine_Quaternion", DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
		L.RegFunction("DOSetter_UnityEngine_Quaternion", DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
		L.RegFunction("DOGetter_UnityEngine_Color", DG_Tweening_Core_DOGetter_UnityEngine_Color);
		L.RegFunction("DOSetter_UnityEngine_Color", DG_Tweening_Core_DOSetter_UnityEngine_Color);
		L.RegFunction("DOGetter_UnityEngine_Rect", DG_Tweening_Core_DOGetter_UnityEngine_Rect);
		L.RegFunction("DOSetter_UnityEngine_Rect", DG_Tweening_Core_DOSetter_UnityEngine_Rect);
		L.RegFunction("DOGetter_UnityEngine_RectOffset", DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
		L.RegFunction("DOSetter_UnityEngine_RectOffset", DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
		L.EndModule();

		// This closes Tweening. The next EndModule closes DG, leaving the root module open for the
		// per-class modules that follow.
		L.EndModule();
		L.EndModule();

		// From here to the final EndModule, each module is named after a root-level class
		// registered at the top. It holds that class's nested event types or delegates, so
		// SpecialLongClickButton.LongClickEvent resolves beside the class of the same name.
		L.BeginModule("SpecialLongClickButton");
		SpecialLongClickButton_LongClickEventWrap.Register(L);
		SpecialLongClickButton_LongClickEventExWrap.Register(L);
		L.EndModule();

		L.BeginModule("LongClickButton");
		LongClickButton_LongClickEventWrap.Register(L);
		LongClickButton_LongClickEventExWrap.Register(L);
		L.EndModule();

		L.BeginModule("DoubleClickButton");
		DoubleClickButton_DoubleClickedEventWrap.Register(L);
		L.EndModule();

		L.BeginModule("OverButton");
		OverButton_MouseEventWrap.Register(L);
		L.EndModule();

		L.BeginModule("RichLabel");
		RichLabel_HrefClickEventWrap.Register(L);
		L.EndModule();

		L.BeginModule("LinkImageText");
		LinkImageText_HrefClickEventWrap.Register(L);
		L.EndModule();

		// GNetManager's connection, disconnection and response delegates are registered here
		// rather than next to GNetManagerWrap, because the nested module can be opened only while
		// the root scope is the innermost one.
		L.BeginModule("GNetManager");
		L.RegFunction("OnConnectedDelegate", GNetManager_OnConnectedDelegate);
		L.RegFunction("OnDisconnectDelegate", GNetManager_OnDisconnectDelegate);
		L.RegFunction("OnResponseDelegate", GNetManager_OnResponseDelegate);
		L.EndModule();

		L.BeginModule("GBaseLoader");
		L.RegFunction("OnLoadProgressDelegate", GBaseLoader_OnLoadProgressDelegate);
		L.RegFunction("OnLoadCompleteDelegate", GBaseLoader_OnLoadCompleteDelegate);
		L.RegFunction("OnLoadErrorDelegate", GBaseLoader_OnLoadErrorDelegate);
		L.EndModule();

		// GResManager has one completion delegate per asset kind (prefab, sprite, texture, clip,
		// mesh, material, audio, font and others), plus general complete, item, progress and error
		// delegates. All sixteen share this module.
		L.BeginModule("GResManager");
		L.RegFunction("OnCompleteDelegate", GResManager_OnCompleteDelegate);
		L.RegFunction("OnLoadItemCompleteDelegate", GResManager_OnLoadItemCompleteDelegate);
		L.RegFunction("OnLoadItemsProgressDelegate", GResManager_OnLoadItemsProgressDelegate);
		L.RegFunction("OnErrorDelegate", GResManager_OnErrorDelegate);
		L.RegFunction("OnLoadAssetCompleteDelegate", GResManager_OnLoadAssetCompleteDelegate);
		L.RegFunction("OnLoadAllAssetCompleteDelegate", GResManager_OnLoadAllAssetCompleteDelegate);
		L.RegFunction("OnLoadPrefabCompleteDelegate", GResManager_OnLoadPrefabCompleteDelegate);
		L.RegFunction("OnLoadSpriteCompleteDelegate", GResManager_OnLoadSpriteCompleteDelegate);
		L.RegFunction("OnLoadAllSpriteInAtlasCompleteDelegate", GResManager_OnLoadAllSpriteInAtlasCompleteDelegate);
		L.RegFunction("OnLoadTexture2DCompleteDelegate", GResManager_OnLoadTexture2DCompleteDelegate);
		L.RegFunction("OnLoadAnimationClipCompleteDelegate", GResManager_OnLoadAnimationClipCompleteDelegate);
		L.RegFunction("OnLoadScriptableObjectCompleteDelegate", GResManager_OnLoadScriptableObjectCompleteDelegate);
		L.RegFunction("OnLoadMeshCompleteDelegate", GResManager_OnLoadMeshCompleteDelegate);
		L.RegFunction("OnLoadMaterialCompleteDelegate", GResManager_OnLoadMaterialCompleteDelegate);
		L.RegFunction("OnLoadAudioClipCompleteDelegate", GResManager_OnLoadAudioClipCompleteDelegate);
		L.RegFunction("OnLoadFontCompleteDelegate", GResManager_OnLoadFontCompleteDelegate);
		L.EndModule();

		L.BeginModule("TexturePackerManager");
		L.RegFunction("OnAssetPackCompleteDelegate", TexturePackerManager_OnAssetPackCompleteDelegate);
		L.EndModule();

		L.BeginModule("HUDManager");
		L.RegFunction("OnCreateMeshComplete", HUDManager_OnCreateMeshComplete);
		L.EndModule();

		L.BeginModule("GLoaderQueue");
		L.RegFunction("OnLoadCompleteDelegate", GLoaderQueue_OnLoadCompleteDelegate);
		L.RegFunction("OnLoadProgressDelegate", GLoaderQueue_OnLoadProgressDelegate);
		L.RegFunction("OnLoadErrorDelegate", GLoaderQueue_OnLoadErrorDelegate);
		L.EndModule();

		// Each of these three PCSdk classes declares its own WNDENUMPROC. Identical names in
		// different modules stay separate, and each points at a different delegate function.
		L.BeginModule("PCSdkWan360");
		L.RegFunction("WNDENUMPROC", PCSdkWan360_WNDENUMPROC);
		L.EndModule();

		L.BeginModule("PCSdkWanwf");
		L.RegFunction("WNDENUMPROC", PCSdkWanwf_WNDENUMPROC);
		L.EndModule();

		L.BeginModule("PCSdkThunder");
		L.RegFunction("WNDENUMPROC", PCSdkThunder_WNDENUMPROC);
		L.EndModule();

		L.BeginModule("PublishManager");
		L.RegFunction("OnInitComplete", PublishManager_OnInitComplete);
		L.EndModule();

		L.BeginModule("UIRoot");
		L.RegFunction("OnChangeScreenSizeComplete", UIRoot_OnChangeScreenSizeComplete);
		L.EndModule();

		L.BeginModule("AtlasManager");
		L.RegFunction("OnGetAtlasComplete", AtlasManager_OnGetAtlasComplete);
		L.EndModule();

		L.BeginModule("BuglyAgent");
		L.RegFunction("LogCallbackDelegate", BuglyAgent_LogCallbackDelegate);
		L.EndModule();

		L.BeginModule("MapClickDispatcher");
		L.RegFunction("OnRayCastResultsDelegate", MapClickDispatcher_OnRayCastResultsDelegate);
		L.EndModule();
		// This closes the root module opened by BeginModule(null). Every Begin call in Bind has
		// now been matched, which is needed before the preload section starts.
		L.EndModule();

		// Unlike the Register calls above, these lines pass an opener function together with a
		// dotted name and the Type, and nothing here invokes the opener. The bindings for these
		// twelve types are therefore not built during Bind.
		L.BeginPreLoad();
		// The dotted string repeats the type's namespace and name, matching the path the eager
		// module nesting would give. The typeof argument ties that name to the actual Unity type.
		L.AddPreLoad("UnityEngine.MeshRenderer", LuaOpen_UnityEngine_MeshRenderer, typeof(UnityEngine.MeshRenderer));
		L.AddPreLoad("UnityEngine.BoxCollider", LuaOpen_UnityEngine_BoxCollider, typeof(UnityEngine.BoxCollider));
		L.AddPreLoad("UnityEngine.MeshCollider", LuaOpen_UnityEngine_MeshCollider, typeof(UnityEngine.MeshCollider));
		L.AddPreLoad("UnityEngine.SphereCollider", LuaOpen_UnityEngine_SphereCollider, typeof(UnityEngine.SphereCollider));
		L.AddPreLoad("UnityEngine.CharacterController", LuaOpen_UnityEngine_CharacterController, typeof(UnityEngine.CharacterController));
		L.AddPreLoad("UnityEngine.CapsuleCollider", LuaOpen_UnityEngine_CapsuleCollider, typeof(UnityEngine.CapsuleCollider));
		L.AddPreLoad("UnityEngine.Animation", LuaOpen_UnityEngine_Animation, typeof(UnityEngine.Animation));
		L.AddPreLoad("UnityEngine.AnimationClip", LuaOpen_UnityEngine_AnimationClip, typeof(UnityEngine.AnimationClip));
		L.AddPreLoad("UnityEngine.AnimationState", LuaOpen_UnityEngine_AnimationState, typeof(UnityEngine.AnimationState));
		L.AddPreLoad("UnityEngine.BlendWeights", LuaOpen_UnityEngine_BlendWeights, typeof(UnityEngine.BlendWeights));
		L.AddPreLoad("UnityEngine.RenderTexture", LuaOpen_UnityEngine_RenderTexture, typeof(UnityEngine.RenderTexture));
		L.AddPreLoad("UnityEngine.Rigidbody", LuaOpen_UnityEngine_Rigidbody, typeof(UnityEngine.Rigidbody));
		// This closes the preload list opened by BeginPreLoad. Any further AddPreLoad call belongs
		// between these two lines.
		L.EndPreLoad();

		// The {0} placeholder receives the elapsed seconds as a float. For example, a start of
		// 2.50 and an end of 2.62 log about 0.12. The figure covers the eager registrations and
		// the preload recording, but not the later running of the preload openers.
		LuaInterface.Debugger.Log("Register lua type cost time: {0}", UnityEngine.Time.realtimeSinceStartup - t);
	}
}
