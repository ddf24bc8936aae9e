/*
 * Declares private static fields whose types are callback signatures from .NET, Unity engine and
 * UI, scene management, Cinemachine, DOTween, Unity and AVPro video, and callback types nested in
 * the game's own manager classes. None of the fields has an initializer, so each holds null until
 * code in this class assigns it, and since they are private, nothing outside the class can read or
 * set them. Init is the only method declared here and does nothing but call Register.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.Playables;
using UnityEngine.UI;
using Cinemachine;
using Gear;


public partial class DelegateFactory
{
    /// <summary>
    /// Parameterless Action; like every field below it holds null until assigned.
    /// </summary>
    static Action  	                device_displayLinkReceiveFrame;

    /// <summary>
    /// UnityAction and Action share the parameterless shape but are distinct delegate types, so a
    /// value of one cannot be stored in a field of the other without wrapping it.
    /// </summary>
    static UnityAction 	                system_voidAction_void;
    /// <summary>
    /// Typed as Predicate&lt;int&gt;, not Func&lt;int, bool&gt;; despite identical signatures the
    /// two are not interchangeable.
    /// </summary>
    static Predicate<int>               predicate_objAction_int_bool;
    static Action<int>  	            objAction_int_void;
    /// <summary>
    /// A Comparison&lt;int&gt; returns negative, zero or positive to order two values, the form
    /// List.Sort and Array.Sort accept.
    /// </summary>
    static Comparison<int> 	            comparisonObjAction_int_int_int;
    /// <summary>
    /// Typed as Func&lt;int, int&gt;, not Converter&lt;int, int&gt;; the two are separate delegate
    /// types.
    /// </summary>
    static Func<int,int> 	            converter_int_int_int;

// for GNetManager
    static GNetManager.OnConnectedDelegate       onConnectedDelegate;
    static GNetManager.OnDisconnectDelegate      onDisconnectDelegate;
    static GNetManager.OnResponseDelegate        onResponseDelegate;

// for GSceneManager
    static UnityAction<Scene, LoadSceneMode>			unityAction_scene_loadSceneMode_void;
    /// <summary>
    /// UnityAction&lt;Scene&gt; matches the signature of SceneManager.sceneUnloaded.
    /// </summary>
    static UnityAction<Scene> 						    unityAction_scene_void;
    /// <summary>
    /// UnityAction&lt;Scene, Scene&gt; matches SceneManager.activeSceneChanged, which passes the
    /// previous and the new active scene.
    /// </summary>
    static UnityAction<Scene, Scene>			        unityAction_scene_scene_void;

// for GBaseLoader
    static GBaseLoader.OnLoadProgressDelegate   loadProgressDelegate;
    static GBaseLoader.OnLoadCompleteDelegate   loadCompleteDelegate;
    static GBaseLoader.OnLoadErrorDelegate      loadErrorDelegate;
   
// for GResManager
    static GResManager.OnCompleteDelegate        OnCompleteDelegate;   
    static GResManager.OnLoadItemCompleteDelegate        OnLoadItemCompleteDelegate;   
    static GResManager.OnLoadItemsProgressDelegate          OnLoadItemsProgressDelegate;
    static GResManager.OnErrorDelegate  OnErrorDelegate;

    static GResManager.OnLoadAssetCompleteDelegate      OnLoadAssetCompleteDelegate;
    static GResManager.OnLoadAllAssetCompleteDelegate   OnLoadAllAssetCompleteDelegate;
    static GResManager.OnLoadPrefabCompleteDelegate     OnLoadPrefabCompleteDelegate;
    static GResManager.OnLoadSpriteCompleteDelegate     OnLoadSpriteCompleteDelegate;
    static GResManager.OnLoadAllSpriteInAtlasCompleteDelegate   OnLoadAllSpriteInAtlasCompleteDelegate;
    static GResManager.OnLoadTexture2DCompleteDelegate  OnLoadTexture2DCompleteDelegate;
    static GResManager.OnLoadAnimationClipCompleteDelegate      OnLoadAnimationClipCompleteDelegate;
    static GResManager.OnLoadScriptableObjectCompleteDelegate   OnLoadScriptableObjectCompleteDelegate;
    static GResManager.OnLoadMeshCompleteDelegate       OnLoadMeshCompleteDelegate;
    static GResManager.OnLoadMaterialCompleteDelegate   OnLoadMaterialCompleteDelegate;
    static GResManager.OnLoadAudioClipCompleteDelegate  OnLoadAudioClipCompleteDelegate;
    static GResManager.OnLoadFontCompleteDelegate       OnLoadFontCompleteDelegate;

    // NavMesh
    static UnityEngine.AI.NavMesh.OnNavMeshPreUpdate    NavMeshOnNavMeshPreUpdate;

    // TexturePackerManager
    static TexturePackerManager.OnAssetPackCompleteDelegate OnAssetPackCompleteDelegate;

    // GClickLogManager
    static GClickLogManager.OnCompleteDelegate      ClickLogManagerOnCompleteDelegate;

    /// <summary>
    /// Action&lt;PlayableDirector&gt; is the handler type of PlayableDirector's played, paused and
    /// stopped events.
    /// </summary>
    static Action<PlayableDirector>                 TimelinePlayableDirector;
    /// <summary>
    /// Matches the property selector that LayoutUtility.GetLayoutProperty takes to read one float
    /// from each ILayoutElement.
    /// </summary>
    static Func<UnityEngine.UI.ILayoutElement, float> UILayoutElementFloat;
    static Action<UnityEngine.EventSystems.PointerEventData> EventSystemsPointerEventData;
    static Action<DragPosition>                      DragDragPosition;
    static Action<Vector2>                          actionVector2;
    static Action<Vector3>                          actionVector3;
    static CinemachineVirtualCamera.CreatePipelineDelegate       cameraCreatePipelineDelegate;
    static CinemachineVirtualCamera.DestroyPipelineDelegate      cameraDestroyPipelineDelegate;
    static CinemachineVirtualCameraBase.OnPostPipelineStageDelegate    cameraOnPostPipelineStageDelegate;
    // for HUDManager
    static HUDManager.OnCreateMeshComplete          HUDManagerOnCreateMeshCompleteDelegate;
    /// <summary>
    /// Font.FontTextureRebuildCallback and the Action&lt;Font&gt; below are separate types, so each
    /// gets its own field.
    /// </summary>
    static Font.FontTextureRebuildCallback	FontFontTextureRebuildCallback;

    /// <summary>
    /// Action&lt;Font&gt; is the handler type of the Font.textureRebuilt event.
    /// </summary>
    static Action<Font>                     ActionFont;
    static GFileManager.OnCompareCDNVersionResult OnCompareCDNVersionResult;
    /// <summary>
    /// Carries a 2 because the GResManager field above already uses the name OnErrorDelegate; field
    /// names must be unique in the class even when their types differ.
    /// </summary>
    static GFileManager.OnErrorDelegate     OnErrorDelegate2;
    static GFileManager.OnCompareCDNBuildVersionResult OnCompareCDNBuildVersionResult;
    static GFileManager.OnCompareCDNResult     OnCompareCDNResult;
    static GFileManager.OnLoadQueueProgressDelegate     OnLoadQueueProgressDelegate;
    static GFileManager.OnLoadQueueCompleteDelegate     OnLoadQueueCompleteDelegate;
    static GFileManager.OnResLoadQueueProgressDelegate     OnResLoadQueueProgressDelegate;
    static GFileManager.OnResLoadQueueCompleteDelegate     OnResLoadQueueCompleteDelegate;
    static GFileManager.OnProgressDelegate       OnProgressDelegate;
    /// <summary>
    /// Suffixed for the same reason: OnCompleteDelegate is already taken by the GResManager field.
    /// </summary>
    static GFileManager.OnCompleteDelegate       OnCompleteDelegate2;
    static GFileManager.OnItemCompleteDelegate         OnItemCompleteDelegate;

    static GLoaderQueue.OnLoadCompleteDelegate  OnLoadCompleteDelegate2;
    static GLoaderQueue.OnLoadProgressDelegate  OnLoadProgressDelegate2;
    static GLoaderQueue.OnLoadErrorDelegate  OnLoadErrorDelegate2;

    /// <summary>
    /// AndroidJavaRunnable is a parameterless delegate that Unity can hand to Java as a Runnable.
    /// </summary>
    static AndroidJavaRunnable  AndroidJavaRunnable;
    /// <summary>
    /// Each nested WNDENUMPROC is its own type, so the three classes need three fields even if
    /// their signatures match.
    /// </summary>
    static PCSdkWan360.WNDENUMPROC	            PCSdkWan360WNDENUMPROC;
    static PCSdkWanwf.WNDENUMPROC	            PCSdkWanwfWNDENUMPROC;
    static PCSdkThunder.WNDENUMPROC             PCSdkThunderWNDENUMPROC;
    // for PublishManager
    static PublishManager.OnInitComplete PublishManagerOnInitCompleteHandler;

    // for UIRoot
    static UIRoot.OnChangeScreenSizeComplete UIRootOnChangeScreenSizeComplete;

    // for AtlasManager
    static AtlasManager.OnGetAtlasComplete AtlasManagerOnGetAtlasCompleteDelegate;

    // for GWebManager
    static GWebManager.OnRequestTextCompleteDelegate OnRequestTextCompleteDelegate;
    static GWebManager.OnRequestTextErrorDelegate OnRequestTextErrorDelegate;
    static GWebManager.OnRequestSpriteCompleteDelegate OnRequestSpriteCompleteDelegate;
    static GWebManager.OnRequestTextureErrorDelegate  OnRequestTextureErrorDelegate;
    static GWebManager.OnRequestTextureCompleteDelegate  OnRequestTextureCompleteDelegate;


    /// <summary>
    /// VideoPlayer.EventHandler receives only the player; the error, time and frame variants below
    /// add a message, a time or a frame index.
    /// </summary>
    static UnityEngine.Video.VideoPlayer.EventHandler VideoPlayerEventHandler;
    static UnityEngine.Video.VideoPlayer.ErrorEventHandler ErrorEventHandler;
    static UnityEngine.Video.VideoPlayer.TimeEventHandler TimeEventHandler;
    /// <summary>
    /// FrameReadyEventHandler is raised only while the player's sendFrameReadyEvents is true.
    /// </summary>
    static UnityEngine.Video.VideoPlayer.FrameReadyEventHandler FrameReadyEventHandler;

    static RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame processExtractedFrame;
    /// <summary>
    /// Three-argument UnityAction taking the player, the event type and an error code.
    /// </summary>
    static UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer , RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType , RenderHeads.Media.AVProVideo.ErrorCode> funUnityAction_RenderHeadsMediaMediaPlayer_RenderHeadsMediaMediaPlayerEventEventType_RenderHeadsMediaErrorCode;
    
    static UnityAction<string, string> funUnityEvent_string_string_void;

    
    static Func<LogType, object, bool> activateLoggerFuncLogTypeObj;

    // for DG.Tweening;
    static DG.Tweening.Core.DOGetter<float> dg_getterFloat;
    /// <summary>
    /// DOTween.To takes a getter and a setter of the same value type, so each tweenable type in
    /// this block has a matched DOGetter and DOSetter pair.
    /// </summary>
    static DG.Tweening.Core.DOSetter<float> dg_setterFloat;
    
    static DG.Tweening.Core.DOGetter<double> dg_getterDouble;
    static DG.Tweening.Core.DOSetter<double> dg_setterDouble;
    
    static DG.Tweening.Core.DOGetter<Int32> dg_getterInt32;
    static DG.Tweening.Core.DOSetter<Int32> dg_setterInt32;
    
    static DG.Tweening.Core.DOGetter<UInt32> dg_getterUInt32;
    static DG.Tweening.Core.DOSetter<UInt32> dg_setterUInt32;
    
    static DG.Tweening.Core.DOGetter<Int64> dg_getterInt64;
    static DG.Tweening.Core.DOSetter<Int64> dg_setterInt64;
    
    static DG.Tweening.Core.DOGetter<UInt64> dg_getterUInt64;
    static DG.Tweening.Core.DOSetter<UInt64> dg_setterUInt64;
    
    static DG.Tweening.Core.DOGetter<string> dg_getterString;
    static DG.Tweening.Core.DOSetter<string> dg_setterString;
    
    static DG.Tweening.Core.DOGetter<Vector2> dg_getterVector2;
    static DG.Tweening.Core.DOSetter<Vector2> dg_setterVector2;
    
    static DG.Tweening.Core.DOGetter<Vector3> dg_getterVector3;
    static DG.Tweening.Core.DOSetter<Vector3> dg_setterVector3;
    
    static DG.Tweening.Core.DOGetter<Vector4> dg_getterVector4;
    static DG.Tweening.Core.DOSetter<Vector4> dg_setterVector4;
    
    static DG.Tweening.Core.DOGetter<Quaternion> dg_getterQuaternion;
    static DG.Tweening.Core.DOSetter<Quaternion> dg_setterQuaternion;
    
    static DG.Tweening.Core.DOGetter<Color> dg_getterColor;
    static DG.Tweening.Core.DOSetter<Color> dg_setterColor;
    
    static DG.Tweening.Core.DOGetter<Rect> dg_getterRect;
    static DG.Tweening.Core.DOSetter<Rect> dg_setterRect;
    
    static DG.Tweening.Core.DOGetter<RectOffset> dg_getterRectOffset;
    static DG.Tweening.Core.DOSetter<RectOffset> dg_setterRectOffset;
    
    /// <summary>
    /// Parameterless TweenCallback is the type of tween hooks such as OnComplete and OnStart.
    /// </summary>
    static DG.Tweening.TweenCallback             TweenCallback1;
    /// <summary>
    /// TweenCallback&lt;int&gt; receives an int argument, as with OnWaypointChange, which passes
    /// the waypoint index.
    /// </summary>
    static DG.Tweening.TweenCallback<int>        TweenCallback2Int;

    // for UnityEngine
    static RectTransform.ReapplyDrivenProperties   ReapplyDrivenProperties;
    /// <summary>
    /// Camera.CameraCallback is the handler type of Camera.onPreCull, onPreRender and onPostRender.
    /// </summary>
    static Camera.CameraCallback CameraCallback;
    /// <summary>
    /// Application.RequestAdvertisingIdentifierAsync takes this callback.
    /// </summary>
    static Application.AdvertisingIdentifierCallback AdvertisingIdentifierCallback;
    /// <summary>
    /// Handler type of the Application.lowMemory event.
    /// </summary>
    static Application.LowMemoryCallback LowMemoryCallback;
    /// <summary>
    /// Application.LogCallback receives the message, the stack trace and the LogType, as raised by
    /// Application.logMessageReceived.
    /// </summary>
    static Application.LogCallback LogCallback;
    static Action<bool> ActionBool;
    static Func<bool> FuncBool;
    /// <summary>
    /// AudioClip.Create with streaming enabled uses this to pull sample data and
    /// PCMSetPositionCallback below when the read position changes.
    /// </summary>
    static AudioClip.PCMReaderCallback PCMReaderCallback;
    static AudioClip.PCMSetPositionCallback PCMSetPositionCallback;
    /// <summary>
    /// Action&lt;AsyncOperation&gt; is the handler type of AsyncOperation.completed.
    /// </summary>
    static Action<AsyncOperation> AsyncOperationAction;
    /// <summary>
    /// Handler type of the Canvas.willRenderCanvases event.
    /// </summary>
    static Canvas.WillRenderCanvases CanvasWillRenderCanvases;
    /// <summary>
    /// InputField.OnValidateInput returns the char to insert, or '\0' to reject the typed
    /// character.
    /// </summary>
    static InputField.OnValidateInput InputOnValidateInput;

    /// <summary>
    /// UnityAction&lt;T&gt; is what UnityEvent&lt;T&gt;.AddListener takes; string fits events such
    /// as InputField.onEndEdit.
    /// </summary>
    static UnityAction<string> objAction_String_void;
    /// <summary>
    /// Fits float events such as Slider.onValueChanged.
    /// </summary>
    static UnityEngine.Events.UnityAction<float> objAction_float_void;
    /// <summary>
    /// Fits bool events such as Toggle.onValueChanged.
    /// </summary>
    static UnityEngine.Events.UnityAction<bool> objAction_bool_void;
    /// <summary>
    /// Fits Vector2 events such as ScrollRect.onValueChanged.
    /// </summary>
    static UnityEngine.Events.UnityAction<Vector2> objAction_Vector2_void;


    static BuglyAgent.LogCallbackDelegate LogCallbackDelegate;
    static Func<Dictionary<string, string>> funcDictionaryString;

    static MapClickDispatcher.OnRayCastResultsDelegate OnRayCastResultsDelegate;

    /// <summary>
    /// Public entry point that forwards straight to Register and does no work of its own, so what
    /// gets set up depends entirely on Register.
    /// </summary>
    static public void Init()
    {
        Register();
    }
}
