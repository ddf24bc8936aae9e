/*
 * Fills the lookup tables that turn delegate types into their creation, type-check and push
 * routines, all taken from methods reached through factory. Register first empties dict, then adds
 * one entry per delegate type keyed by its System.Type, so a caller that holds only a runtime Type
 * can find a DelegateCreate. Three more blocks hand the same types to the static generic classes
 * DelegateTraits<T>, TypeTraits<T> and StackTraits<T>. Each closed T there keeps its own static
 * state, so a caller that knows T at compile time needs no dictionary lookup. The four blocks
 * repeat one list of delegate types in the same order, using the plain, Check_ and Push_ variants
 * of each factory method name.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public partial class DelegateFactory
{
    /// <summary>
    /// Takes no input and returns nothing; all of its effect lands on static state, namely dict and
    /// the per-type static members of DelegateTraits&lt;T&gt;, TypeTraits&lt;T&gt; and
    /// StackTraits&lt;T&gt;. A second call first empties dict, so the dict block adds each key
    /// again instead of meeting the keys left by the first call. The StackTraits assignments simply
    /// replace their earlier values with new delegates to the same methods.
    /// </summary>
    public static void Register()
    {
        // Empties dict before any Add. Without this, a repeat call to Register would add keys that
        // are already present, and for a Dictionary, Add throws ArgumentException on a duplicate
        // key. Clear also drops any entry that other code had put into dict before the call, so
        // entries meant to survive have to be added after Register returns.
        dict.Clear();

        // Keys are exact System.Type objects, and each value wraps one factory method in a
        // DelegateCreate delegate. Here the key is typeof(System.Action) and the method is
        // factory.System_Action, whose name is the type's full name with each dot turned into an
        // underscore. The same method is later passed to DelegateTraits<System.Action>.Init, so
        // its signature has to fit both DelegateCreate and the parameter of that Init, or this
        // file does not compile.
        dict.Add(typeof(System.Action), new DelegateCreate(factory.System_Action));
        // UnityAction and System.Action share a shape, with no parameters and no result, but they
        // are different delegate types, and a lookup keyed on Type matches only the exact type.
        // That is why both get their own entry. A Type absent from dict finds no entry, whatever
        // other delegate of the same shape is registered.
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateCreate(factory.UnityEngine_Events_UnityAction));
        // For a closed generic type, the name appends each type argument after the generic type's
        // name, using the C# keyword where one exists. So System.Predicate<System.Int32> becomes
        // System_Predicate_int, not System_Predicate_System_Int32. The arity suffix and angle
        // brackets of the runtime type name do not appear.
        dict.Add(typeof(System.Predicate<System.Int32>), new DelegateCreate(factory.System_Predicate_int));
        // System.Action<System.Int32> and System.Predicate<System.Int32> share the int argument
        // but are different generics. They are therefore distinct keys with distinct factory
        // methods. The int suffix alone does not identify a type; the generic name in front of it
        // does.
        dict.Add(typeof(System.Action<System.Int32>), new DelegateCreate(factory.System_Action_int));
        // System.Comparison<System.Int32> takes two ints and returns an int, yet its name carries
        // only one int. The name lists type arguments, not parameters, and Comparison has just one
        // type argument.
        dict.Add(typeof(System.Comparison<System.Int32>), new DelegateCreate(factory.System_Comparison_int));
        // With two type arguments, both are appended in declaration order. So
        // System.Func<System.Int32, System.Int32> becomes System_Func_int_int: the argument type
        // first, then the result type, which is the order Func declares them in.
        dict.Add(typeof(System.Func<System.Int32, System.Int32>), new DelegateCreate(factory.System_Func_int_int));
        // A delegate nested in a class without a namespace takes the outer class name as its
        // prefix, so GNetManager.OnConnectedDelegate maps to GNetManager_OnConnectedDelegate. The
        // prefix keeps these methods apart from other nested delegates that share the inner name.
        // For the keys the full type, outer class included, already does that.
        dict.Add(typeof(GNetManager.OnConnectedDelegate), new DelegateCreate(factory.GNetManager_OnConnectedDelegate));
        dict.Add(typeof(GNetManager.OnDisconnectDelegate), new DelegateCreate(factory.GNetManager_OnDisconnectDelegate));
        dict.Add(typeof(GNetManager.OnResponseDelegate), new DelegateCreate(factory.GNetManager_OnResponseDelegate));
        // Type arguments that are themselves namespaced types keep their full path, which is why
        // these names grow long. UnityAction<Scene, LoadSceneMode> becomes
        // UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode.
        // The one-argument form and the Scene, Scene form on the next two lines are separate
        // closed types of the same generic UnityAction, so each needs its own entry.
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene));
        // The three GBaseLoader delegates share the prefix GBaseLoader_ and differ only in the
        // nested name. GLoaderQueue further down declares delegates with the very same nested
        // names. In both the Type key and the method name, the outer class is what keeps the two
        // sets apart.
        dict.Add(typeof(GBaseLoader.OnLoadProgressDelegate), new DelegateCreate(factory.GBaseLoader_OnLoadProgressDelegate));
        dict.Add(typeof(GBaseLoader.OnLoadCompleteDelegate), new DelegateCreate(factory.GBaseLoader_OnLoadCompleteDelegate));
        dict.Add(typeof(GBaseLoader.OnLoadErrorDelegate), new DelegateCreate(factory.GBaseLoader_OnLoadErrorDelegate));
        // GResManager.OnCompleteDelegate is a different type from
        // Gear.GClickLogManager.OnCompleteDelegate and Gear.GFileManager.OnCompleteDelegate, which
        // are registered later, so the three do not clash in dict. The same holds for
        // GResManager.OnErrorDelegate against Gear.GFileManager.OnErrorDelegate.
        dict.Add(typeof(GResManager.OnCompleteDelegate), new DelegateCreate(factory.GResManager_OnCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadItemCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadItemCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadItemsProgressDelegate), new DelegateCreate(factory.GResManager_OnLoadItemsProgressDelegate));
        dict.Add(typeof(GResManager.OnErrorDelegate), new DelegateCreate(factory.GResManager_OnErrorDelegate));
        // From here to the font delegate, each kind of loaded result has its own nested delegate
        // type in GResManager. Lookup is by exact Type, so adding another of these takes its own
        // line here and a matching line in each of the three blocks below. Reusing an existing
        // entry would not cover it.
        dict.Add(typeof(GResManager.OnLoadAssetCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadAssetCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadAllAssetCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadAllAssetCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadPrefabCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadPrefabCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadSpriteCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadSpriteCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadAllSpriteInAtlasCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadAllSpriteInAtlasCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadTexture2DCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadTexture2DCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadAnimationClipCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadAnimationClipCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadScriptableObjectCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadScriptableObjectCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadMeshCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadMeshCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadMaterialCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadMaterialCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadAudioClipCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadAudioClipCompleteDelegate));
        dict.Add(typeof(GResManager.OnLoadFontCompleteDelegate), new DelegateCreate(factory.GResManager_OnLoadFontCompleteDelegate));
        // Unity types keep their namespace in the method name too:
        // UnityEngine.AI.NavMesh.OnNavMeshPreUpdate, a delegate nested in NavMesh, becomes
        // UnityEngine_AI_NavMesh_OnNavMeshPreUpdate. Namespace parts, class and nested type are
        // all joined with the same underscore, so the name alone does not show where the namespace
        // ends and the class begins.
        dict.Add(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), new DelegateCreate(factory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate));
        // TexturePackerManager is written without a namespace, so its method starts directly with
        // the class name, as GNetManager's do.
        dict.Add(typeof(TexturePackerManager.OnAssetPackCompleteDelegate), new DelegateCreate(factory.TexturePackerManager_OnAssetPackCompleteDelegate));
        // Namespaced project types follow the same rule as Unity ones.
        // Gear.GClickLogManager.OnCompleteDelegate becomes
        // Gear_GClickLogManager_OnCompleteDelegate, with the Gear namespace kept at the front.
        dict.Add(typeof(Gear.GClickLogManager.OnCompleteDelegate), new DelegateCreate(factory.Gear_GClickLogManager_OnCompleteDelegate));
        // System.Action<PlayableDirector> is keyed on the closed generic. The
        // Action<PointerEventData>, Action<DragPosition>, Action<Vector2>, Action<Vector3> and
        // Action<Font> entries are separate keys, because every distinct type argument yields a
        // distinct Type.
        dict.Add(typeof(System.Action<UnityEngine.Playables.PlayableDirector>), new DelegateCreate(factory.System_Action_UnityEngine_Playables_PlayableDirector));
        // System.Single shows up as float in the name. So
        // System.Func<UnityEngine.UI.ILayoutElement, System.Single> becomes
        // System_Func_UnityEngine_UI_ILayoutElement_float: the interface argument is spelled out
        // in full and the result as its keyword.
        dict.Add(typeof(System.Func<UnityEngine.UI.ILayoutElement, System.Single>), new DelegateCreate(factory.System_Func_UnityEngine_UI_ILayoutElement_float));
        dict.Add(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>), new DelegateCreate(factory.System_Action_UnityEngine_EventSystems_PointerEventData));
        // DragPosition is written without a namespace in the typeof. Likewise, the method name
        // System_Action_DragPosition has nothing between Action and DragPosition.
        dict.Add(typeof(System.Action<DragPosition>), new DelegateCreate(factory.System_Action_DragPosition));
        dict.Add(typeof(System.Action<UnityEngine.Vector2>), new DelegateCreate(factory.System_Action_UnityEngine_Vector2));
        dict.Add(typeof(System.Action<UnityEngine.Vector3>), new DelegateCreate(factory.System_Action_UnityEngine_Vector3));
        // The two pipeline delegates are nested in CinemachineVirtualCamera, while
        // OnPostPipelineStageDelegate two lines down is nested in CinemachineVirtualCameraBase.
        // The outer classes differ, so the Type keys and method names differ as well.
        dict.Add(typeof(Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate), new DelegateCreate(factory.Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate));
        dict.Add(typeof(Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate), new DelegateCreate(factory.Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate));
        dict.Add(typeof(Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate), new DelegateCreate(factory.Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate));
        // HUDManager.OnCreateMeshComplete has no Delegate suffix. The method name copies the type
        // name as written and adds nothing.
        dict.Add(typeof(HUDManager.OnCreateMeshComplete), new DelegateCreate(factory.HUDManager_OnCreateMeshComplete));
        // UnityEngine.Font.FontTextureRebuildCallback and System.Action<UnityEngine.Font> on the
        // next line both involve Font but are different types. One is a delegate nested in Font;
        // the other is a generic Action whose argument is Font. The names reflect this:
        // UnityEngine_Font_FontTextureRebuildCallback against System_Action_UnityEngine_Font.
        dict.Add(typeof(UnityEngine.Font.FontTextureRebuildCallback), new DelegateCreate(factory.UnityEngine_Font_FontTextureRebuildCallback));
        dict.Add(typeof(System.Action<UnityEngine.Font>), new DelegateCreate(factory.System_Action_UnityEngine_Font));
        // The GFileManager delegates run from here to OnItemCompleteDelegate, all with the
        // Gear_GFileManager_ prefix. Their keys cannot collide with the GResManager or
        // GClickLogManager delegates of the same nested name, because Type equality is type
        // identity: Gear.GFileManager.OnCompleteDelegate is not GResManager.OnCompleteDelegate.
        dict.Add(typeof(Gear.GFileManager.OnCompareCDNVersionResult), new DelegateCreate(factory.Gear_GFileManager_OnCompareCDNVersionResult));
        dict.Add(typeof(Gear.GFileManager.OnErrorDelegate), new DelegateCreate(factory.Gear_GFileManager_OnErrorDelegate));
        dict.Add(typeof(Gear.GFileManager.OnCompareCDNBuildVersionResult), new DelegateCreate(factory.Gear_GFileManager_OnCompareCDNBuildVersionResult));
        dict.Add(typeof(Gear.GFileManager.OnCompareCDNResult), new DelegateCreate(factory.Gear_GFileManager_OnCompareCDNResult));
        dict.Add(typeof(Gear.GFileManager.OnLoadQueueProgressDelegate), new DelegateCreate(factory.Gear_GFileManager_OnLoadQueueProgressDelegate));
        dict.Add(typeof(Gear.GFileManager.OnLoadQueueCompleteDelegate), new DelegateCreate(factory.Gear_GFileManager_OnLoadQueueCompleteDelegate));
        dict.Add(typeof(Gear.GFileManager.OnResLoadQueueProgressDelegate), new DelegateCreate(factory.Gear_GFileManager_OnResLoadQueueProgressDelegate));
        dict.Add(typeof(Gear.GFileManager.OnResLoadQueueCompleteDelegate), new DelegateCreate(factory.Gear_GFileManager_OnResLoadQueueCompleteDelegate));
        dict.Add(typeof(Gear.GFileManager.OnProgressDelegate), new DelegateCreate(factory.Gear_GFileManager_OnProgressDelegate));
        dict.Add(typeof(Gear.GFileManager.OnCompleteDelegate), new DelegateCreate(factory.Gear_GFileManager_OnCompleteDelegate));
        dict.Add(typeof(Gear.GFileManager.OnItemCompleteDelegate), new DelegateCreate(factory.Gear_GFileManager_OnItemCompleteDelegate));
        // GLoaderQueue declares OnLoadCompleteDelegate, OnLoadProgressDelegate and
        // OnLoadErrorDelegate, the same three nested names as GBaseLoader. They are registered
        // again here because, in a lookup by Type, a delegate type of one class cannot stand in
        // for the other's.
        dict.Add(typeof(GLoaderQueue.OnLoadCompleteDelegate), new DelegateCreate(factory.GLoaderQueue_OnLoadCompleteDelegate));
        dict.Add(typeof(GLoaderQueue.OnLoadProgressDelegate), new DelegateCreate(factory.GLoaderQueue_OnLoadProgressDelegate));
        dict.Add(typeof(GLoaderQueue.OnLoadErrorDelegate), new DelegateCreate(factory.GLoaderQueue_OnLoadErrorDelegate));
        // UnityEngine.AndroidJavaRunnable is a top-level delegate in the UnityEngine namespace,
        // not a nested one. Its name is therefore only namespace and type:
        // UnityEngine_AndroidJavaRunnable.
        dict.Add(typeof(UnityEngine.AndroidJavaRunnable), new DelegateCreate(factory.UnityEngine_AndroidJavaRunnable));
        // The three WNDENUMPROC types share one nested name under three outer classes. Each is a
        // distinct Type with its own factory method, named after its outer class, even if their
        // signatures are identical. Dropping one of these lines leaves that type without an entry
        // while the other two still resolve.
        dict.Add(typeof(PCSdkWan360.WNDENUMPROC), new DelegateCreate(factory.PCSdkWan360_WNDENUMPROC));
        dict.Add(typeof(PCSdkWanwf.WNDENUMPROC), new DelegateCreate(factory.PCSdkWanwf_WNDENUMPROC));
        dict.Add(typeof(PCSdkThunder.WNDENUMPROC), new DelegateCreate(factory.PCSdkThunder_WNDENUMPROC));
        // PublishManager, UIRoot and AtlasManager each contribute one nested delegate whose name
        // ends in Complete without a Delegate suffix. The method names copy them as written.
        dict.Add(typeof(PublishManager.OnInitComplete), new DelegateCreate(factory.PublishManager_OnInitComplete));
        dict.Add(typeof(UIRoot.OnChangeScreenSizeComplete), new DelegateCreate(factory.UIRoot_OnChangeScreenSizeComplete));
        dict.Add(typeof(AtlasManager.OnGetAtlasComplete), new DelegateCreate(factory.AtlasManager_OnGetAtlasComplete));
        // GWebManager contributes five nested types, going by their names two for text requests,
        // one for sprites and two for textures. Each has its own Gear_GWebManager_ method, and the
        // error and complete variants are distinct keys.
        dict.Add(typeof(Gear.GWebManager.OnRequestTextCompleteDelegate), new DelegateCreate(factory.Gear_GWebManager_OnRequestTextCompleteDelegate));
        dict.Add(typeof(Gear.GWebManager.OnRequestTextErrorDelegate), new DelegateCreate(factory.Gear_GWebManager_OnRequestTextErrorDelegate));
        dict.Add(typeof(Gear.GWebManager.OnRequestSpriteCompleteDelegate), new DelegateCreate(factory.Gear_GWebManager_OnRequestSpriteCompleteDelegate));
        dict.Add(typeof(Gear.GWebManager.OnRequestTextureErrorDelegate), new DelegateCreate(factory.Gear_GWebManager_OnRequestTextureErrorDelegate));
        dict.Add(typeof(Gear.GWebManager.OnRequestTextureCompleteDelegate), new DelegateCreate(factory.Gear_GWebManager_OnRequestTextureCompleteDelegate));
        // The four handlers nested in UnityEngine.Video.VideoPlayer have different parameter lists
        // in Unity. EventHandler takes the player; ErrorEventHandler adds a message string;
        // TimeEventHandler adds a double; FrameReadyEventHandler adds a long frame index. Being
        // different types, they each get their own key and factory method.
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.EventHandler), new DelegateCreate(factory.UnityEngine_Video_VideoPlayer_EventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.ErrorEventHandler), new DelegateCreate(factory.UnityEngine_Video_VideoPlayer_ErrorEventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.TimeEventHandler), new DelegateCreate(factory.UnityEngine_Video_VideoPlayer_TimeEventHandler));
        dict.Add(typeof(UnityEngine.Video.VideoPlayer.FrameReadyEventHandler), new DelegateCreate(factory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler));
        // ProcessExtractedFrame is nested in the MediaPlayer class, so its name carries the whole
        // namespace path plus MediaPlayer in front of the delegate name.
        dict.Add(typeof(RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame), new DelegateCreate(factory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame));
        // This is the longest key: a UnityAction with three type arguments, namely MediaPlayer,
        // the EventType nested in MediaPlayerEvent, and ErrorCode. Each argument keeps its full
        // namespace path, and the nested one keeps its outer class. The name therefore runs
        // UnityEngine_Events_UnityAction, then the MediaPlayer path, then the
        // MediaPlayerEvent_EventType path, then the ErrorCode path.
        dict.Add(typeof(UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode));
        // UnityAction<System.String, System.String> maps to a name ending in
        // UnityAction_string_string. Together with the single-string UnityAction further down, it
        // is a second closed type of the same generic and needs its own line.
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.String, System.String>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_string_string));
        // System.Object and System.Boolean take their keywords too. So
        // System.Func<UnityEngine.LogType, System.Object, System.Boolean> becomes
        // System_Func_UnityEngine_LogType_object_bool, with LogType kept in full because it has no
        // keyword.
        dict.Add(typeof(System.Func<UnityEngine.LogType, System.Object, System.Boolean>), new DelegateCreate(factory.System_Func_UnityEngine_LogType_object_bool));
        // In DOTween, DOGetter<T> returns a T and DOSetter<T> takes one, so each value type gets a
        // getter entry and a setter entry, registered here as adjacent pairs. The float pair is
        // DG_Tweening_Core_DOGetter_float and DG_Tweening_Core_DOSetter_float. Between lines, only
        // the generic name and the argument change.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Single>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Single>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_float));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Double>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Double>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_double));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int32>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_int));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int32>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_int));
        // System.UInt32 maps to uint here; two pairs down, System.Int64 maps to long and
        // System.UInt64 to ulong. A signed argument and an unsigned one give different closed
        // types, so they get different keys.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt32>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt32>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_uint));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.Int64>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.Int64>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_long));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.UInt64>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_ulong));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.UInt64>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_ulong));
        // System.String gives a string suffix, the same keyword used for the UnityAction string
        // entries. The string getter and setter form their own pair, like the numeric ones.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<System.String>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_string));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<System.String>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_string));
        // Unity value types have no keyword and keep their namespace, so
        // DOGetter<UnityEngine.Vector2> becomes DG_Tweening_Core_DOGetter_UnityEngine_Vector2.
        // Vector3, Vector4, Quaternion, Color, Rect and RectOffset follow in the same
        // getter-then-setter order.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector2>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector3>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Vector4>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color));
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect));
        // RectOffset closes the getter and setter pairs. Another tweened type would add its own
        // DOGetter and DOSetter lines here, plus matching lines in each of the three later blocks.
        dict.Add(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset));
        dict.Add(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), new DelegateCreate(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset));
        // TweenCallback and TweenCallback<System.Int32> are two different types: the non-generic
        // one and a generic one closed over int. The second name gets the int suffix; the first
        // has none.
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateCreate(factory.DG_Tweening_TweenCallback));
        dict.Add(typeof(DG.Tweening.TweenCallback<System.Int32>), new DelegateCreate(factory.DG_Tweening_TweenCallback_int));

        // After a blank line comes a second group of Unity and System delegates, using the same
        // key and naming scheme. The blank lines fall at the same places in all four blocks, which
        // makes the groups easy to line up from block to block.
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateCreate(factory.UnityEngine_RectTransform_ReapplyDrivenProperties));
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateCreate(factory.UnityEngine_Camera_CameraCallback));
        // Application.AdvertisingIdentifierCallback is nested in UnityEngine.Application, and its
        // name keeps that whole path. Its Unity signature carries an identifier string, a bool and
        // an error string, and no other entry here shares that type.
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateCreate(factory.UnityEngine_Application_AdvertisingIdentifierCallback));
        // LowMemoryCallback here and LogCallback on the next line are both nested in
        // UnityEngine.Application. Both names start with UnityEngine_Application_ and differ only
        // in the last part.
        dict.Add(typeof(UnityEngine.Application.LowMemoryCallback), new DelegateCreate(factory.UnityEngine_Application_LowMemoryCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateCreate(factory.UnityEngine_Application_LogCallback));
        // System.Action<System.Boolean> and System.Func<System.Boolean> both use the bool keyword.
        // Action<bool> takes a bool while Func<bool> returns one, and as different generics they
        // need separate keys.
        dict.Add(typeof(System.Action<System.Boolean>), new DelegateCreate(factory.System_Action_bool));
        dict.Add(typeof(System.Func<System.Boolean>), new DelegateCreate(factory.System_Func_bool));
        // PCMReaderCallback and PCMSetPositionCallback are nested in UnityEngine.AudioClip. In
        // Unity the first receives a float array and the second an int position, and each is its
        // own key.
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateCreate(factory.UnityEngine_AudioClip_PCMSetPositionCallback));
        // System.Action<UnityEngine.AsyncOperation> is one more closed Action, separate from every
        // other Action<T> entry above.
        dict.Add(typeof(System.Action<UnityEngine.AsyncOperation>), new DelegateCreate(factory.System_Action_UnityEngine_AsyncOperation));
        // Canvas.WillRenderCanvases takes no parameters, just like System.Action, yet as a
        // delegate nested in UnityEngine.Canvas it is a separate key.
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateCreate(factory.UnityEngine_Canvas_WillRenderCanvases));
        // InputField.OnValidateInput sits in UnityEngine.UI, so its name starts with
        // UnityEngine_UI_. In Unity it takes the text, a character index and the added char, and
        // returns a char.
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateCreate(factory.UnityEngine_UI_InputField_OnValidateInput));
        // Four closed UnityAction<T> types follow, over string, float, bool and Vector2.
        // System.Single becomes float and System.Boolean becomes bool in the names, while Vector2
        // keeps UnityEngine_Vector2.
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.String>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_string));
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Single>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_float));
        dict.Add(typeof(UnityEngine.Events.UnityAction<System.Boolean>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_bool));
        dict.Add(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), new DelegateCreate(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2));

        // A third group of three types closes the dict block. BuglyAgent.LogCallbackDelegate, like
        // the other nested delegates whose outer class is written without a namespace, is named
        // after its outer class.
        dict.Add(typeof(BuglyAgent.LogCallbackDelegate), new DelegateCreate(factory.BuglyAgent_LogCallbackDelegate));
        // A type argument that is itself generic is flattened into the name.
        // System.Func<System.Collections.Generic.Dictionary<System.String, System.String>> becomes
        // System_Func_System_Collections_Generic_Dictionary_string_string. The inner string
        // arguments follow the Dictionary path with no marker showing where the nesting ends.
        dict.Add(typeof(System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>), new DelegateCreate(factory.System_Func_System_Collections_Generic_Dictionary_string_string));
        // This is the last dict entry. If Register gets past this line, no Add threw on a
        // duplicate, so dict holds exactly the 129 entries added since Clear: 110 in the first
        // group, 16 in the second and 3 in the third.
        dict.Add(typeof(MapClickDispatcher.OnRayCastResultsDelegate), new DelegateCreate(factory.MapClickDispatcher_OnRayCastResultsDelegate));

        // This block passes the same factory methods as dict, in the same order, to
        // DelegateTraits<T>.Init for the matching T. Because DelegateTraits<T> is generic, each
        // closed type such as DelegateTraits<System.Action> has its own static storage, so code
        // that knows T at compile time can reach it without dict. Each method group is converted
        // to the delegate type that Init declares, so a mismatched signature fails to compile
        // here.
        DelegateTraits<System.Action>.Init(factory.System_Action);
        DelegateTraits<UnityEngine.Events.UnityAction>.Init(factory.UnityEngine_Events_UnityAction);
        DelegateTraits<System.Predicate<System.Int32>>.Init(factory.System_Predicate_int);
        DelegateTraits<System.Action<System.Int32>>.Init(factory.System_Action_int);
        DelegateTraits<System.Comparison<System.Int32>>.Init(factory.System_Comparison_int);
        DelegateTraits<System.Func<System.Int32, System.Int32>>.Init(factory.System_Func_int_int);
        // GNetManager's three delegates are initialised with the same methods used for their dict
        // entries. The two places name each method separately, so renaming a method means editing
        // both.
        DelegateTraits<GNetManager.OnConnectedDelegate>.Init(factory.GNetManager_OnConnectedDelegate);
        DelegateTraits<GNetManager.OnDisconnectDelegate>.Init(factory.GNetManager_OnDisconnectDelegate);
        DelegateTraits<GNetManager.OnResponseDelegate>.Init(factory.GNetManager_OnResponseDelegate);
        // Each Scene-based UnityAction type gets its own closed DelegateTraits. The three Init
        // calls do not share storage, even though they close the same generic UnityAction.
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        DelegateTraits<GBaseLoader.OnLoadProgressDelegate>.Init(factory.GBaseLoader_OnLoadProgressDelegate);
        DelegateTraits<GBaseLoader.OnLoadCompleteDelegate>.Init(factory.GBaseLoader_OnLoadCompleteDelegate);
        DelegateTraits<GBaseLoader.OnLoadErrorDelegate>.Init(factory.GBaseLoader_OnLoadErrorDelegate);
        // The GResManager group repeats here in dict order. A line added to or removed from that
        // group above needs the matching change here. Otherwise a type present in dict would never
        // have had DelegateTraits<T>.Init called for it, or the reverse.
        DelegateTraits<GResManager.OnCompleteDelegate>.Init(factory.GResManager_OnCompleteDelegate);
        DelegateTraits<GResManager.OnLoadItemCompleteDelegate>.Init(factory.GResManager_OnLoadItemCompleteDelegate);
        DelegateTraits<GResManager.OnLoadItemsProgressDelegate>.Init(factory.GResManager_OnLoadItemsProgressDelegate);
        DelegateTraits<GResManager.OnErrorDelegate>.Init(factory.GResManager_OnErrorDelegate);
        DelegateTraits<GResManager.OnLoadAssetCompleteDelegate>.Init(factory.GResManager_OnLoadAssetCompleteDelegate);
        DelegateTraits<GResManager.OnLoadAllAssetCompleteDelegate>.Init(factory.GResManager_OnLoadAllAssetCompleteDelegate);
        DelegateTraits<GResManager.OnLoadPrefabCompleteDelegate>.Init(factory.GResManager_OnLoadPrefabCompleteDelegate);
        DelegateTraits<GResManager.OnLoadSpriteCompleteDelegate>.Init(factory.GResManager_OnLoadSpriteCompleteDelegate);
        DelegateTraits<GResManager.OnLoadAllSpriteInAtlasCompleteDelegate>.Init(factory.GResManager_OnLoadAllSpriteInAtlasCompleteDelegate);
        DelegateTraits<GResManager.OnLoadTexture2DCompleteDelegate>.Init(factory.GResManager_OnLoadTexture2DCompleteDelegate);
        DelegateTraits<GResManager.OnLoadAnimationClipCompleteDelegate>.Init(factory.GResManager_OnLoadAnimationClipCompleteDelegate);
        DelegateTraits<GResManager.OnLoadScriptableObjectCompleteDelegate>.Init(factory.GResManager_OnLoadScriptableObjectCompleteDelegate);
        DelegateTraits<GResManager.OnLoadMeshCompleteDelegate>.Init(factory.GResManager_OnLoadMeshCompleteDelegate);
        DelegateTraits<GResManager.OnLoadMaterialCompleteDelegate>.Init(factory.GResManager_OnLoadMaterialCompleteDelegate);
        DelegateTraits<GResManager.OnLoadAudioClipCompleteDelegate>.Init(factory.GResManager_OnLoadAudioClipCompleteDelegate);
        DelegateTraits<GResManager.OnLoadFontCompleteDelegate>.Init(factory.GResManager_OnLoadFontCompleteDelegate);
        DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Init(factory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
        DelegateTraits<TexturePackerManager.OnAssetPackCompleteDelegate>.Init(factory.TexturePackerManager_OnAssetPackCompleteDelegate);
        DelegateTraits<Gear.GClickLogManager.OnCompleteDelegate>.Init(factory.Gear_GClickLogManager_OnCompleteDelegate);
        DelegateTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Init(factory.System_Action_UnityEngine_Playables_PlayableDirector);
        DelegateTraits<System.Func<UnityEngine.UI.ILayoutElement, System.Single>>.Init(factory.System_Func_UnityEngine_UI_ILayoutElement_float);
        DelegateTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Init(factory.System_Action_UnityEngine_EventSystems_PointerEventData);
        DelegateTraits<System.Action<DragPosition>>.Init(factory.System_Action_DragPosition);
        DelegateTraits<System.Action<UnityEngine.Vector2>>.Init(factory.System_Action_UnityEngine_Vector2);
        DelegateTraits<System.Action<UnityEngine.Vector3>>.Init(factory.System_Action_UnityEngine_Vector3);
        DelegateTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Init(factory.Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate);
        DelegateTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Init(factory.Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate);
        DelegateTraits<Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate>.Init(factory.Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate);
        DelegateTraits<HUDManager.OnCreateMeshComplete>.Init(factory.HUDManager_OnCreateMeshComplete);
        DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(factory.UnityEngine_Font_FontTextureRebuildCallback);
        DelegateTraits<System.Action<UnityEngine.Font>>.Init(factory.System_Action_UnityEngine_Font);
        // The GFileManager group uses the same plain factory methods as its dict lines. Only the
        // TypeTraits and StackTraits blocks switch to the Check_ and Push_ variants of each name.
        DelegateTraits<Gear.GFileManager.OnCompareCDNVersionResult>.Init(factory.Gear_GFileManager_OnCompareCDNVersionResult);
        DelegateTraits<Gear.GFileManager.OnErrorDelegate>.Init(factory.Gear_GFileManager_OnErrorDelegate);
        DelegateTraits<Gear.GFileManager.OnCompareCDNBuildVersionResult>.Init(factory.Gear_GFileManager_OnCompareCDNBuildVersionResult);
        DelegateTraits<Gear.GFileManager.OnCompareCDNResult>.Init(factory.Gear_GFileManager_OnCompareCDNResult);
        DelegateTraits<Gear.GFileManager.OnLoadQueueProgressDelegate>.Init(factory.Gear_GFileManager_OnLoadQueueProgressDelegate);
        DelegateTraits<Gear.GFileManager.OnLoadQueueCompleteDelegate>.Init(factory.Gear_GFileManager_OnLoadQueueCompleteDelegate);
        DelegateTraits<Gear.GFileManager.OnResLoadQueueProgressDelegate>.Init(factory.Gear_GFileManager_OnResLoadQueueProgressDelegate);
        DelegateTraits<Gear.GFileManager.OnResLoadQueueCompleteDelegate>.Init(factory.Gear_GFileManager_OnResLoadQueueCompleteDelegate);
        DelegateTraits<Gear.GFileManager.OnProgressDelegate>.Init(factory.Gear_GFileManager_OnProgressDelegate);
        DelegateTraits<Gear.GFileManager.OnCompleteDelegate>.Init(factory.Gear_GFileManager_OnCompleteDelegate);
        DelegateTraits<Gear.GFileManager.OnItemCompleteDelegate>.Init(factory.Gear_GFileManager_OnItemCompleteDelegate);
        DelegateTraits<GLoaderQueue.OnLoadCompleteDelegate>.Init(factory.GLoaderQueue_OnLoadCompleteDelegate);
        DelegateTraits<GLoaderQueue.OnLoadProgressDelegate>.Init(factory.GLoaderQueue_OnLoadProgressDelegate);
        DelegateTraits<GLoaderQueue.OnLoadErrorDelegate>.Init(factory.GLoaderQueue_OnLoadErrorDelegate);
        DelegateTraits<UnityEngine.AndroidJavaRunnable>.Init(factory.UnityEngine_AndroidJavaRunnable);
        // Each WNDENUMPROC is initialised separately with the method named after its own outer
        // class. The three DelegateTraits closures over them are different closed generics with
        // separate static state.
        DelegateTraits<PCSdkWan360.WNDENUMPROC>.Init(factory.PCSdkWan360_WNDENUMPROC);
        DelegateTraits<PCSdkWanwf.WNDENUMPROC>.Init(factory.PCSdkWanwf_WNDENUMPROC);
        DelegateTraits<PCSdkThunder.WNDENUMPROC>.Init(factory.PCSdkThunder_WNDENUMPROC);
        DelegateTraits<PublishManager.OnInitComplete>.Init(factory.PublishManager_OnInitComplete);
        DelegateTraits<UIRoot.OnChangeScreenSizeComplete>.Init(factory.UIRoot_OnChangeScreenSizeComplete);
        DelegateTraits<AtlasManager.OnGetAtlasComplete>.Init(factory.AtlasManager_OnGetAtlasComplete);
        DelegateTraits<Gear.GWebManager.OnRequestTextCompleteDelegate>.Init(factory.Gear_GWebManager_OnRequestTextCompleteDelegate);
        DelegateTraits<Gear.GWebManager.OnRequestTextErrorDelegate>.Init(factory.Gear_GWebManager_OnRequestTextErrorDelegate);
        DelegateTraits<Gear.GWebManager.OnRequestSpriteCompleteDelegate>.Init(factory.Gear_GWebManager_OnRequestSpriteCompleteDelegate);
        DelegateTraits<Gear.GWebManager.OnRequestTextureErrorDelegate>.Init(factory.Gear_GWebManager_OnRequestTextureErrorDelegate);
        DelegateTraits<Gear.GWebManager.OnRequestTextureCompleteDelegate>.Init(factory.Gear_GWebManager_OnRequestTextureCompleteDelegate);
        DelegateTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Init(factory.UnityEngine_Video_VideoPlayer_EventHandler);
        DelegateTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Init(factory.UnityEngine_Video_VideoPlayer_ErrorEventHandler);
        DelegateTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Init(factory.UnityEngine_Video_VideoPlayer_TimeEventHandler);
        DelegateTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Init(factory.UnityEngine_Video_VideoPlayer_FrameReadyEventHandler);
        DelegateTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Init(factory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame);
        DelegateTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Init(factory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode);
        DelegateTraits<UnityEngine.Events.UnityAction<System.String, System.String>>.Init(factory.UnityEngine_Events_UnityAction_string_string);
        DelegateTraits<System.Func<UnityEngine.LogType, System.Object, System.Boolean>>.Init(factory.System_Func_UnityEngine_LogType_object_bool);
        // The getter and setter pairs are initialised one closed type at a time. For static
        // storage, DelegateTraits<DOGetter<float>> and DelegateTraits<DOGetter<double>> are
        // unrelated, so no entry can be inferred from another.
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.DG_Tweening_Core_DOGetter_float);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.DG_Tweening_Core_DOSetter_float);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.DG_Tweening_Core_DOGetter_double);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.DG_Tweening_Core_DOSetter_double);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOGetter_int);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.DG_Tweening_Core_DOSetter_int);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOGetter_uint);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.DG_Tweening_Core_DOSetter_uint);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOGetter_long);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.DG_Tweening_Core_DOSetter_long);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOGetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.DG_Tweening_Core_DOSetter_ulong);
        DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.DG_Tweening_Core_DOGetter_string);
        DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.DG_Tweening_Core_DOSetter_string);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Color);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Color);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        // The non-generic TweenCallback and TweenCallback<int> are also separate closed
        // DelegateTraits types, matching their separate dict keys.
        DelegateTraits<DG.Tweening.TweenCallback>.Init(factory.DG_Tweening_TweenCallback);
        DelegateTraits<DG.Tweening.TweenCallback<System.Int32>>.Init(factory.DG_Tweening_TweenCallback_int);

        // The second group of Unity callbacks and System generics is initialised in the same order
        // as its dict lines, starting again after the blank line.
        DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.UnityEngine_RectTransform_ReapplyDrivenProperties);
        DelegateTraits<UnityEngine.Camera.CameraCallback>.Init(factory.UnityEngine_Camera_CameraCallback);
        DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.UnityEngine_Application_AdvertisingIdentifierCallback);
        DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.UnityEngine_Application_LowMemoryCallback);
        DelegateTraits<UnityEngine.Application.LogCallback>.Init(factory.UnityEngine_Application_LogCallback);
        DelegateTraits<System.Action<System.Boolean>>.Init(factory.System_Action_bool);
        DelegateTraits<System.Func<System.Boolean>>.Init(factory.System_Func_bool);
        DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.UnityEngine_AudioClip_PCMReaderCallback);
        DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.UnityEngine_AudioClip_PCMSetPositionCallback);
        DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.System_Action_UnityEngine_AsyncOperation);
        DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.UnityEngine_Canvas_WillRenderCanvases);
        DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.UnityEngine_UI_InputField_OnValidateInput);
        DelegateTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.UnityEngine_Events_UnityAction_string);
        DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.UnityEngine_Events_UnityAction_float);
        DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(factory.UnityEngine_Events_UnityAction_bool);
        DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(factory.UnityEngine_Events_UnityAction_UnityEngine_Vector2);

        // The closing three Init calls mirror the last three dict entries. Once they run,
        // DelegateTraits<T>.Init has been called for each type that dict holds.
        DelegateTraits<BuglyAgent.LogCallbackDelegate>.Init(factory.BuglyAgent_LogCallbackDelegate);
        DelegateTraits<System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>>.Init(factory.System_Func_System_Collections_Generic_Dictionary_string_string);
        DelegateTraits<MapClickDispatcher.OnRayCastResultsDelegate>.Init(factory.MapClickDispatcher_OnRayCastResultsDelegate);

        // This block hands each T its Check_ method, whose name is the dict method name with
        // Check_ in front, so System_Action becomes Check_System_Action. These are separate
        // methods from the creators above. A type can therefore be set up for creation yet miss
        // its check if its line here is left out. As with DelegateTraits, each closed
        // TypeTraits<T> has its own static state.
        TypeTraits<System.Action>.Init(factory.Check_System_Action);
        TypeTraits<UnityEngine.Events.UnityAction>.Init(factory.Check_UnityEngine_Events_UnityAction);
        TypeTraits<System.Predicate<System.Int32>>.Init(factory.Check_System_Predicate_int);
        TypeTraits<System.Action<System.Int32>>.Init(factory.Check_System_Action_int);
        TypeTraits<System.Comparison<System.Int32>>.Init(factory.Check_System_Comparison_int);
        TypeTraits<System.Func<System.Int32, System.Int32>>.Init(factory.Check_System_Func_int_int);
        // For GNetManager.OnConnectedDelegate the check is Check_GNetManager_OnConnectedDelegate.
        // The prefix goes in front of the whole name, outer class included.
        TypeTraits<GNetManager.OnConnectedDelegate>.Init(factory.Check_GNetManager_OnConnectedDelegate);
        TypeTraits<GNetManager.OnDisconnectDelegate>.Init(factory.Check_GNetManager_OnDisconnectDelegate);
        TypeTraits<GNetManager.OnResponseDelegate>.Init(factory.Check_GNetManager_OnResponseDelegate);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene);
        TypeTraits<GBaseLoader.OnLoadProgressDelegate>.Init(factory.Check_GBaseLoader_OnLoadProgressDelegate);
        TypeTraits<GBaseLoader.OnLoadCompleteDelegate>.Init(factory.Check_GBaseLoader_OnLoadCompleteDelegate);
        TypeTraits<GBaseLoader.OnLoadErrorDelegate>.Init(factory.Check_GBaseLoader_OnLoadErrorDelegate);
        TypeTraits<GResManager.OnCompleteDelegate>.Init(factory.Check_GResManager_OnCompleteDelegate);
        TypeTraits<GResManager.OnLoadItemCompleteDelegate>.Init(factory.Check_GResManager_OnLoadItemCompleteDelegate);
        TypeTraits<GResManager.OnLoadItemsProgressDelegate>.Init(factory.Check_GResManager_OnLoadItemsProgressDelegate);
        TypeTraits<GResManager.OnErrorDelegate>.Init(factory.Check_GResManager_OnErrorDelegate);
        TypeTraits<GResManager.OnLoadAssetCompleteDelegate>.Init(factory.Check_GResManager_OnLoadAssetCompleteDelegate);
        TypeTraits<GResManager.OnLoadAllAssetCompleteDelegate>.Init(factory.Check_GResManager_OnLoadAllAssetCompleteDelegate);
        TypeTraits<GResManager.OnLoadPrefabCompleteDelegate>.Init(factory.Check_GResManager_OnLoadPrefabCompleteDelegate);
        TypeTraits<GResManager.OnLoadSpriteCompleteDelegate>.Init(factory.Check_GResManager_OnLoadSpriteCompleteDelegate);
        TypeTraits<GResManager.OnLoadAllSpriteInAtlasCompleteDelegate>.Init(factory.Check_GResManager_OnLoadAllSpriteInAtlasCompleteDelegate);
        TypeTraits<GResManager.OnLoadTexture2DCompleteDelegate>.Init(factory.Check_GResManager_OnLoadTexture2DCompleteDelegate);
        TypeTraits<GResManager.OnLoadAnimationClipCompleteDelegate>.Init(factory.Check_GResManager_OnLoadAnimationClipCompleteDelegate);
        TypeTraits<GResManager.OnLoadScriptableObjectCompleteDelegate>.Init(factory.Check_GResManager_OnLoadScriptableObjectCompleteDelegate);
        TypeTraits<GResManager.OnLoadMeshCompleteDelegate>.Init(factory.Check_GResManager_OnLoadMeshCompleteDelegate);
        TypeTraits<GResManager.OnLoadMaterialCompleteDelegate>.Init(factory.Check_GResManager_OnLoadMaterialCompleteDelegate);
        TypeTraits<GResManager.OnLoadAudioClipCompleteDelegate>.Init(factory.Check_GResManager_OnLoadAudioClipCompleteDelegate);
        TypeTraits<GResManager.OnLoadFontCompleteDelegate>.Init(factory.Check_GResManager_OnLoadFontCompleteDelegate);
        TypeTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Init(factory.Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
        TypeTraits<TexturePackerManager.OnAssetPackCompleteDelegate>.Init(factory.Check_TexturePackerManager_OnAssetPackCompleteDelegate);
        TypeTraits<Gear.GClickLogManager.OnCompleteDelegate>.Init(factory.Check_Gear_GClickLogManager_OnCompleteDelegate);
        TypeTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Init(factory.Check_System_Action_UnityEngine_Playables_PlayableDirector);
        // The rule applied to a generic with a keyword argument: Check_ followed by the same
        // System_Func_UnityEngine_UI_ILayoutElement_float name as the dict entry.
        TypeTraits<System.Func<UnityEngine.UI.ILayoutElement, System.Single>>.Init(factory.Check_System_Func_UnityEngine_UI_ILayoutElement_float);
        TypeTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Init(factory.Check_System_Action_UnityEngine_EventSystems_PointerEventData);
        TypeTraits<System.Action<DragPosition>>.Init(factory.Check_System_Action_DragPosition);
        TypeTraits<System.Action<UnityEngine.Vector2>>.Init(factory.Check_System_Action_UnityEngine_Vector2);
        TypeTraits<System.Action<UnityEngine.Vector3>>.Init(factory.Check_System_Action_UnityEngine_Vector3);
        TypeTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Init(factory.Check_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate);
        TypeTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Init(factory.Check_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate);
        TypeTraits<Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate>.Init(factory.Check_Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate);
        TypeTraits<HUDManager.OnCreateMeshComplete>.Init(factory.Check_HUDManager_OnCreateMeshComplete);
        TypeTraits<UnityEngine.Font.FontTextureRebuildCallback>.Init(factory.Check_UnityEngine_Font_FontTextureRebuildCallback);
        TypeTraits<System.Action<UnityEngine.Font>>.Init(factory.Check_System_Action_UnityEngine_Font);
        TypeTraits<Gear.GFileManager.OnCompareCDNVersionResult>.Init(factory.Check_Gear_GFileManager_OnCompareCDNVersionResult);
        TypeTraits<Gear.GFileManager.OnErrorDelegate>.Init(factory.Check_Gear_GFileManager_OnErrorDelegate);
        TypeTraits<Gear.GFileManager.OnCompareCDNBuildVersionResult>.Init(factory.Check_Gear_GFileManager_OnCompareCDNBuildVersionResult);
        TypeTraits<Gear.GFileManager.OnCompareCDNResult>.Init(factory.Check_Gear_GFileManager_OnCompareCDNResult);
        TypeTraits<Gear.GFileManager.OnLoadQueueProgressDelegate>.Init(factory.Check_Gear_GFileManager_OnLoadQueueProgressDelegate);
        TypeTraits<Gear.GFileManager.OnLoadQueueCompleteDelegate>.Init(factory.Check_Gear_GFileManager_OnLoadQueueCompleteDelegate);
        TypeTraits<Gear.GFileManager.OnResLoadQueueProgressDelegate>.Init(factory.Check_Gear_GFileManager_OnResLoadQueueProgressDelegate);
        TypeTraits<Gear.GFileManager.OnResLoadQueueCompleteDelegate>.Init(factory.Check_Gear_GFileManager_OnResLoadQueueCompleteDelegate);
        TypeTraits<Gear.GFileManager.OnProgressDelegate>.Init(factory.Check_Gear_GFileManager_OnProgressDelegate);
        TypeTraits<Gear.GFileManager.OnCompleteDelegate>.Init(factory.Check_Gear_GFileManager_OnCompleteDelegate);
        TypeTraits<Gear.GFileManager.OnItemCompleteDelegate>.Init(factory.Check_Gear_GFileManager_OnItemCompleteDelegate);
        TypeTraits<GLoaderQueue.OnLoadCompleteDelegate>.Init(factory.Check_GLoaderQueue_OnLoadCompleteDelegate);
        TypeTraits<GLoaderQueue.OnLoadProgressDelegate>.Init(factory.Check_GLoaderQueue_OnLoadProgressDelegate);
        TypeTraits<GLoaderQueue.OnLoadErrorDelegate>.Init(factory.Check_GLoaderQueue_OnLoadErrorDelegate);
        TypeTraits<UnityEngine.AndroidJavaRunnable>.Init(factory.Check_UnityEngine_AndroidJavaRunnable);
        // Each WNDENUMPROC gets its own Check_ method as well. TypeTraits over each one is a
        // different closed type, so one check does not serve the others.
        TypeTraits<PCSdkWan360.WNDENUMPROC>.Init(factory.Check_PCSdkWan360_WNDENUMPROC);
        TypeTraits<PCSdkWanwf.WNDENUMPROC>.Init(factory.Check_PCSdkWanwf_WNDENUMPROC);
        TypeTraits<PCSdkThunder.WNDENUMPROC>.Init(factory.Check_PCSdkThunder_WNDENUMPROC);
        TypeTraits<PublishManager.OnInitComplete>.Init(factory.Check_PublishManager_OnInitComplete);
        TypeTraits<UIRoot.OnChangeScreenSizeComplete>.Init(factory.Check_UIRoot_OnChangeScreenSizeComplete);
        TypeTraits<AtlasManager.OnGetAtlasComplete>.Init(factory.Check_AtlasManager_OnGetAtlasComplete);
        TypeTraits<Gear.GWebManager.OnRequestTextCompleteDelegate>.Init(factory.Check_Gear_GWebManager_OnRequestTextCompleteDelegate);
        TypeTraits<Gear.GWebManager.OnRequestTextErrorDelegate>.Init(factory.Check_Gear_GWebManager_OnRequestTextErrorDelegate);
        TypeTraits<Gear.GWebManager.OnRequestSpriteCompleteDelegate>.Init(factory.Check_Gear_GWebManager_OnRequestSpriteCompleteDelegate);
        TypeTraits<Gear.GWebManager.OnRequestTextureErrorDelegate>.Init(factory.Check_Gear_GWebManager_OnRequestTextureErrorDelegate);
        TypeTraits<Gear.GWebManager.OnRequestTextureCompleteDelegate>.Init(factory.Check_Gear_GWebManager_OnRequestTextureCompleteDelegate);
        TypeTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_EventHandler);
        TypeTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_ErrorEventHandler);
        TypeTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_TimeEventHandler);
        TypeTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Init(factory.Check_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler);
        TypeTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Init(factory.Check_RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame);
        TypeTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Init(factory.Check_UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode);
        TypeTraits<UnityEngine.Events.UnityAction<System.String, System.String>>.Init(factory.Check_UnityEngine_Events_UnityAction_string_string);
        TypeTraits<System.Func<UnityEngine.LogType, System.Object, System.Boolean>>.Init(factory.Check_System_Func_UnityEngine_LogType_object_bool);
        // The tween getters and setters get one check per closed type,
        // Check_DG_Tweening_Core_DOGetter_float and so on, in the same getter-then-setter order as
        // above.
        TypeTraits<DG.Tweening.Core.DOGetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOGetter_float);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Single>>.Init(factory.Check_DG_Tweening_Core_DOSetter_float);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOGetter_double);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Double>>.Init(factory.Check_DG_Tweening_Core_DOSetter_double);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_int);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_int);
        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOGetter_uint);
        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Init(factory.Check_DG_Tweening_Core_DOSetter_uint);
        TypeTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_long);
        TypeTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_long);
        TypeTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOGetter_ulong);
        TypeTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Init(factory.Check_DG_Tweening_Core_DOSetter_ulong);
        TypeTraits<DG.Tweening.Core.DOGetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOGetter_string);
        TypeTraits<DG.Tweening.Core.DOSetter<System.String>>.Init(factory.Check_DG_Tweening_Core_DOSetter_string);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector2);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector2);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector3);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector3);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Vector4);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Vector4);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Color);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Color);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect);
        TypeTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Init(factory.Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset);
        TypeTraits<DG.Tweening.TweenCallback>.Init(factory.Check_DG_Tweening_TweenCallback);
        TypeTraits<DG.Tweening.TweenCallback<System.Int32>>.Init(factory.Check_DG_Tweening_TweenCallback_int);

        // The second group's checks follow in dict order, after the same blank-line break as in
        // the earlier blocks.
        TypeTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Init(factory.Check_UnityEngine_RectTransform_ReapplyDrivenProperties);
        TypeTraits<UnityEngine.Camera.CameraCallback>.Init(factory.Check_UnityEngine_Camera_CameraCallback);
        TypeTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Init(factory.Check_UnityEngine_Application_AdvertisingIdentifierCallback);
        TypeTraits<UnityEngine.Application.LowMemoryCallback>.Init(factory.Check_UnityEngine_Application_LowMemoryCallback);
        TypeTraits<UnityEngine.Application.LogCallback>.Init(factory.Check_UnityEngine_Application_LogCallback);
        TypeTraits<System.Action<System.Boolean>>.Init(factory.Check_System_Action_bool);
        TypeTraits<System.Func<System.Boolean>>.Init(factory.Check_System_Func_bool);
        TypeTraits<UnityEngine.AudioClip.PCMReaderCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMReaderCallback);
        TypeTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Init(factory.Check_UnityEngine_AudioClip_PCMSetPositionCallback);
        TypeTraits<System.Action<UnityEngine.AsyncOperation>>.Init(factory.Check_System_Action_UnityEngine_AsyncOperation);
        TypeTraits<UnityEngine.Canvas.WillRenderCanvases>.Init(factory.Check_UnityEngine_Canvas_WillRenderCanvases);
        TypeTraits<UnityEngine.UI.InputField.OnValidateInput>.Init(factory.Check_UnityEngine_UI_InputField_OnValidateInput);
        TypeTraits<UnityEngine.Events.UnityAction<System.String>>.Init(factory.Check_UnityEngine_Events_UnityAction_string);
        TypeTraits<UnityEngine.Events.UnityAction<System.Single>>.Init(factory.Check_UnityEngine_Events_UnityAction_float);
        TypeTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Init(factory.Check_UnityEngine_Events_UnityAction_bool);
        TypeTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Init(factory.Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2);

        // These are the last three TypeTraits lines. After them, TypeTraits<T>.Init has received a
        // Check_ method for each type registered in dict.
        TypeTraits<BuglyAgent.LogCallbackDelegate>.Init(factory.Check_BuglyAgent_LogCallbackDelegate);
        TypeTraits<System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>>.Init(factory.Check_System_Func_System_Collections_Generic_Dictionary_string_string);
        TypeTraits<MapClickDispatcher.OnRayCastResultsDelegate>.Init(factory.Check_MapClickDispatcher_OnRayCastResultsDelegate);

        // This block differs in form: it assigns to StackTraits<T>.Push rather than calling Init.
        // Push is therefore a settable member that holds a delegate, and the method group
        // factory.Push_System_Action is converted to that delegate's type. A second Register call
        // overwrites the value instead of adding to it. The Push_ prefix goes in front of the dict
        // method name, as Check_ does in the block above.
        StackTraits<System.Action>.Push = factory.Push_System_Action;
        StackTraits<UnityEngine.Events.UnityAction>.Push = factory.Push_UnityEngine_Events_UnityAction;
        StackTraits<System.Predicate<System.Int32>>.Push = factory.Push_System_Predicate_int;
        StackTraits<System.Action<System.Int32>>.Push = factory.Push_System_Action_int;
        StackTraits<System.Comparison<System.Int32>>.Push = factory.Push_System_Comparison_int;
        StackTraits<System.Func<System.Int32, System.Int32>>.Push = factory.Push_System_Func_int_int;
        // The assignment replaces whatever Push held, so any value set elsewhere for these
        // GNetManager types before Register runs is lost once this line executes.
        StackTraits<GNetManager.OnConnectedDelegate>.Push = factory.Push_GNetManager_OnConnectedDelegate;
        StackTraits<GNetManager.OnDisconnectDelegate>.Push = factory.Push_GNetManager_OnDisconnectDelegate;
        StackTraits<GNetManager.OnResponseDelegate>.Push = factory.Push_GNetManager_OnResponseDelegate;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene;
        StackTraits<GBaseLoader.OnLoadProgressDelegate>.Push = factory.Push_GBaseLoader_OnLoadProgressDelegate;
        StackTraits<GBaseLoader.OnLoadCompleteDelegate>.Push = factory.Push_GBaseLoader_OnLoadCompleteDelegate;
        StackTraits<GBaseLoader.OnLoadErrorDelegate>.Push = factory.Push_GBaseLoader_OnLoadErrorDelegate;
        StackTraits<GResManager.OnCompleteDelegate>.Push = factory.Push_GResManager_OnCompleteDelegate;
        StackTraits<GResManager.OnLoadItemCompleteDelegate>.Push = factory.Push_GResManager_OnLoadItemCompleteDelegate;
        StackTraits<GResManager.OnLoadItemsProgressDelegate>.Push = factory.Push_GResManager_OnLoadItemsProgressDelegate;
        StackTraits<GResManager.OnErrorDelegate>.Push = factory.Push_GResManager_OnErrorDelegate;
        StackTraits<GResManager.OnLoadAssetCompleteDelegate>.Push = factory.Push_GResManager_OnLoadAssetCompleteDelegate;
        StackTraits<GResManager.OnLoadAllAssetCompleteDelegate>.Push = factory.Push_GResManager_OnLoadAllAssetCompleteDelegate;
        StackTraits<GResManager.OnLoadPrefabCompleteDelegate>.Push = factory.Push_GResManager_OnLoadPrefabCompleteDelegate;
        StackTraits<GResManager.OnLoadSpriteCompleteDelegate>.Push = factory.Push_GResManager_OnLoadSpriteCompleteDelegate;
        StackTraits<GResManager.OnLoadAllSpriteInAtlasCompleteDelegate>.Push = factory.Push_GResManager_OnLoadAllSpriteInAtlasCompleteDelegate;
        StackTraits<GResManager.OnLoadTexture2DCompleteDelegate>.Push = factory.Push_GResManager_OnLoadTexture2DCompleteDelegate;
        StackTraits<GResManager.OnLoadAnimationClipCompleteDelegate>.Push = factory.Push_GResManager_OnLoadAnimationClipCompleteDelegate;
        StackTraits<GResManager.OnLoadScriptableObjectCompleteDelegate>.Push = factory.Push_GResManager_OnLoadScriptableObjectCompleteDelegate;
        StackTraits<GResManager.OnLoadMeshCompleteDelegate>.Push = factory.Push_GResManager_OnLoadMeshCompleteDelegate;
        StackTraits<GResManager.OnLoadMaterialCompleteDelegate>.Push = factory.Push_GResManager_OnLoadMaterialCompleteDelegate;
        StackTraits<GResManager.OnLoadAudioClipCompleteDelegate>.Push = factory.Push_GResManager_OnLoadAudioClipCompleteDelegate;
        StackTraits<GResManager.OnLoadFontCompleteDelegate>.Push = factory.Push_GResManager_OnLoadFontCompleteDelegate;
        StackTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Push = factory.Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate;
        StackTraits<TexturePackerManager.OnAssetPackCompleteDelegate>.Push = factory.Push_TexturePackerManager_OnAssetPackCompleteDelegate;
        StackTraits<Gear.GClickLogManager.OnCompleteDelegate>.Push = factory.Push_Gear_GClickLogManager_OnCompleteDelegate;
        StackTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Push = factory.Push_System_Action_UnityEngine_Playables_PlayableDirector;
        StackTraits<System.Func<UnityEngine.UI.ILayoutElement, System.Single>>.Push = factory.Push_System_Func_UnityEngine_UI_ILayoutElement_float;
        StackTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Push = factory.Push_System_Action_UnityEngine_EventSystems_PointerEventData;
        // Push_System_Action_DragPosition is assigned to StackTraits<System.Action<DragPosition>>.
        // If this line were missing, Push for that closed type would keep whatever it held before
        // Register ran.
        StackTraits<System.Action<DragPosition>>.Push = factory.Push_System_Action_DragPosition;
        StackTraits<System.Action<UnityEngine.Vector2>>.Push = factory.Push_System_Action_UnityEngine_Vector2;
        StackTraits<System.Action<UnityEngine.Vector3>>.Push = factory.Push_System_Action_UnityEngine_Vector3;
        StackTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Push = factory.Push_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate;
        StackTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Push = factory.Push_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate;
        StackTraits<Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate>.Push = factory.Push_Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate;
        StackTraits<HUDManager.OnCreateMeshComplete>.Push = factory.Push_HUDManager_OnCreateMeshComplete;
        StackTraits<UnityEngine.Font.FontTextureRebuildCallback>.Push = factory.Push_UnityEngine_Font_FontTextureRebuildCallback;
        StackTraits<System.Action<UnityEngine.Font>>.Push = factory.Push_System_Action_UnityEngine_Font;
        StackTraits<Gear.GFileManager.OnCompareCDNVersionResult>.Push = factory.Push_Gear_GFileManager_OnCompareCDNVersionResult;
        StackTraits<Gear.GFileManager.OnErrorDelegate>.Push = factory.Push_Gear_GFileManager_OnErrorDelegate;
        StackTraits<Gear.GFileManager.OnCompareCDNBuildVersionResult>.Push = factory.Push_Gear_GFileManager_OnCompareCDNBuildVersionResult;
        StackTraits<Gear.GFileManager.OnCompareCDNResult>.Push = factory.Push_Gear_GFileManager_OnCompareCDNResult;
        StackTraits<Gear.GFileManager.OnLoadQueueProgressDelegate>.Push = factory.Push_Gear_GFileManager_OnLoadQueueProgressDelegate;
        StackTraits<Gear.GFileManager.OnLoadQueueCompleteDelegate>.Push = factory.Push_Gear_GFileManager_OnLoadQueueCompleteDelegate;
        StackTraits<Gear.GFileManager.OnResLoadQueueProgressDelegate>.Push = factory.Push_Gear_GFileManager_OnResLoadQueueProgressDelegate;
        StackTraits<Gear.GFileManager.OnResLoadQueueCompleteDelegate>.Push = factory.Push_Gear_GFileManager_OnResLoadQueueCompleteDelegate;
        StackTraits<Gear.GFileManager.OnProgressDelegate>.Push = factory.Push_Gear_GFileManager_OnProgressDelegate;
        StackTraits<Gear.GFileManager.OnCompleteDelegate>.Push = factory.Push_Gear_GFileManager_OnCompleteDelegate;
        StackTraits<Gear.GFileManager.OnItemCompleteDelegate>.Push = factory.Push_Gear_GFileManager_OnItemCompleteDelegate;
        StackTraits<GLoaderQueue.OnLoadCompleteDelegate>.Push = factory.Push_GLoaderQueue_OnLoadCompleteDelegate;
        StackTraits<GLoaderQueue.OnLoadProgressDelegate>.Push = factory.Push_GLoaderQueue_OnLoadProgressDelegate;
        StackTraits<GLoaderQueue.OnLoadErrorDelegate>.Push = factory.Push_GLoaderQueue_OnLoadErrorDelegate;
        StackTraits<UnityEngine.AndroidJavaRunnable>.Push = factory.Push_UnityEngine_AndroidJavaRunnable;
        // Each WNDENUMPROC gets its own Push_ method on its own closed StackTraits, matching the
        // separate dict keys and checks above.
        StackTraits<PCSdkWan360.WNDENUMPROC>.Push = factory.Push_PCSdkWan360_WNDENUMPROC;
        StackTraits<PCSdkWanwf.WNDENUMPROC>.Push = factory.Push_PCSdkWanwf_WNDENUMPROC;
        StackTraits<PCSdkThunder.WNDENUMPROC>.Push = factory.Push_PCSdkThunder_WNDENUMPROC;
        StackTraits<PublishManager.OnInitComplete>.Push = factory.Push_PublishManager_OnInitComplete;
        StackTraits<UIRoot.OnChangeScreenSizeComplete>.Push = factory.Push_UIRoot_OnChangeScreenSizeComplete;
        StackTraits<AtlasManager.OnGetAtlasComplete>.Push = factory.Push_AtlasManager_OnGetAtlasComplete;
        StackTraits<Gear.GWebManager.OnRequestTextCompleteDelegate>.Push = factory.Push_Gear_GWebManager_OnRequestTextCompleteDelegate;
        StackTraits<Gear.GWebManager.OnRequestTextErrorDelegate>.Push = factory.Push_Gear_GWebManager_OnRequestTextErrorDelegate;
        StackTraits<Gear.GWebManager.OnRequestSpriteCompleteDelegate>.Push = factory.Push_Gear_GWebManager_OnRequestSpriteCompleteDelegate;
        StackTraits<Gear.GWebManager.OnRequestTextureErrorDelegate>.Push = factory.Push_Gear_GWebManager_OnRequestTextureErrorDelegate;
        StackTraits<Gear.GWebManager.OnRequestTextureCompleteDelegate>.Push = factory.Push_Gear_GWebManager_OnRequestTextureCompleteDelegate;
        StackTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_EventHandler;
        StackTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_ErrorEventHandler;
        StackTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_TimeEventHandler;
        StackTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Push = factory.Push_UnityEngine_Video_VideoPlayer_FrameReadyEventHandler;
        StackTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Push = factory.Push_RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame;
        StackTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Push = factory.Push_UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode;
        StackTraits<UnityEngine.Events.UnityAction<System.String, System.String>>.Push = factory.Push_UnityEngine_Events_UnityAction_string_string;
        StackTraits<System.Func<UnityEngine.LogType, System.Object, System.Boolean>>.Push = factory.Push_System_Func_UnityEngine_LogType_object_bool;
        // Push methods for the tween getter and setter pairs are assigned one closed type at a
        // time, in the same order as in the earlier blocks.
        StackTraits<DG.Tweening.Core.DOGetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOGetter_float;
        StackTraits<DG.Tweening.Core.DOSetter<System.Single>>.Push = factory.Push_DG_Tweening_Core_DOSetter_float;
        StackTraits<DG.Tweening.Core.DOGetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOGetter_double;
        StackTraits<DG.Tweening.Core.DOSetter<System.Double>>.Push = factory.Push_DG_Tweening_Core_DOSetter_double;
        StackTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_int;
        StackTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_int;
        StackTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOGetter_uint;
        StackTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Push = factory.Push_DG_Tweening_Core_DOSetter_uint;
        StackTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_long;
        StackTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_long;
        StackTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOGetter_ulong;
        StackTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Push = factory.Push_DG_Tweening_Core_DOSetter_ulong;
        StackTraits<DG.Tweening.Core.DOGetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOGetter_string;
        StackTraits<DG.Tweening.Core.DOSetter<System.String>>.Push = factory.Push_DG_Tweening_Core_DOSetter_string;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector2;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector2;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector3;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector3;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Vector4;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Vector4;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Quaternion;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Quaternion;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Color;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Color;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect;
        StackTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset;
        StackTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Push = factory.Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset;
        // The non-generic TweenCallback and TweenCallback<int> each receive their own Push_
        // method, just as they have separate keys and checks.
        StackTraits<DG.Tweening.TweenCallback>.Push = factory.Push_DG_Tweening_TweenCallback;
        StackTraits<DG.Tweening.TweenCallback<System.Int32>>.Push = factory.Push_DG_Tweening_TweenCallback_int;

        // The second group's Push assignments follow in dict order.
        StackTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Push = factory.Push_UnityEngine_RectTransform_ReapplyDrivenProperties;
        StackTraits<UnityEngine.Camera.CameraCallback>.Push = factory.Push_UnityEngine_Camera_CameraCallback;
        StackTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Push = factory.Push_UnityEngine_Application_AdvertisingIdentifierCallback;
        StackTraits<UnityEngine.Application.LowMemoryCallback>.Push = factory.Push_UnityEngine_Application_LowMemoryCallback;
        StackTraits<UnityEngine.Application.LogCallback>.Push = factory.Push_UnityEngine_Application_LogCallback;
        StackTraits<System.Action<System.Boolean>>.Push = factory.Push_System_Action_bool;
        StackTraits<System.Func<System.Boolean>>.Push = factory.Push_System_Func_bool;
        StackTraits<UnityEngine.AudioClip.PCMReaderCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMReaderCallback;
        StackTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Push = factory.Push_UnityEngine_AudioClip_PCMSetPositionCallback;
        StackTraits<System.Action<UnityEngine.AsyncOperation>>.Push = factory.Push_System_Action_UnityEngine_AsyncOperation;
        StackTraits<UnityEngine.Canvas.WillRenderCanvases>.Push = factory.Push_UnityEngine_Canvas_WillRenderCanvases;
        StackTraits<UnityEngine.UI.InputField.OnValidateInput>.Push = factory.Push_UnityEngine_UI_InputField_OnValidateInput;
        StackTraits<UnityEngine.Events.UnityAction<System.String>>.Push = factory.Push_UnityEngine_Events_UnityAction_string;
        StackTraits<UnityEngine.Events.UnityAction<System.Single>>.Push = factory.Push_UnityEngine_Events_UnityAction_float;
        StackTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Push = factory.Push_UnityEngine_Events_UnityAction_bool;
        StackTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Push = factory.Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2;

        // The final three assignments match the last three dict entries.
        StackTraits<BuglyAgent.LogCallbackDelegate>.Push = factory.Push_BuglyAgent_LogCallbackDelegate;
        StackTraits<System.Func<System.Collections.Generic.Dictionary<System.String, System.String>>>.Push = factory.Push_System_Func_System_Collections_Generic_Dictionary_string_string;
        // Register ends here. Each type added to dict has now been passed to
        // DelegateTraits<T>.Init, has had its Check_ method passed to TypeTraits<T>.Init and has
        // had its Push_ method assigned to StackTraits<T>.Push. Nothing in Register checks that
        // the four blocks agree, so a change to the type list has to touch all four.
        StackTraits<MapClickDispatcher.OnRayCastResultsDelegate>.Push = factory.Push_MapClickDispatcher_OnRayCastResultsDelegate;
    }
}
