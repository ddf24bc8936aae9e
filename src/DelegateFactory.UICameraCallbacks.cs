/*
 * Turns script functions into typed .NET delegates for a set of UI, input, camera, font and
 * file-manager callback types, and lets the binding layer test for and push those delegate types.
 * Each factory method returns one of three things: a do-nothing delegate when no function is
 * given, a delegate bound to a wrapper's Call, or one bound to CallWithSelf when the flag asks for
 * a self table to go first. The nested wrapper classes, all deriving from LuaDelegate, do the
 * actual crossing: they open a protected call, push the arguments in order, run it, read any
 * return value and close the call. The Check_ and Push_ helpers hand a delegate type or value to
 * TypeChecker or ToLua for a given state pointer and stack position.
 */
using System;
using UnityEngine;
using Gear;
using LuaInterface;

public partial class DelegateFactory {
    /// <summary>
    /// Builds an Action&lt;PlayableDirector&gt; that forwards to func. With func null the result
    /// ignores its argument, so a caller can invoke it without a null check. Otherwise flag picks
    /// the calling form: false binds Call, true binds CallWithSelf. For example, with a table T and
    /// a director D, the flag-true delegate runs func(T, D) and the flag-false one runs func(D).
    /// </summary>
    public System.Action<UnityEngine.Playables.PlayableDirector> System_Action_UnityEngine_Playables_PlayableDirector(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The null case builds a new empty lambda on every call, so two null requests give two
            // distinct delegate instances.
            System.Action<UnityEngine.Playables.PlayableDirector> ___d = new System.Action<UnityEngine.Playables.PlayableDirector>((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form: the wrapper gets only func, and Call pushes just the delegate's own
            // argument.
            var ___d = new System_Action_UnityEngine_Playables_PlayableDirector_Event(func);
            System.Action<UnityEngine.Playables.PlayableDirector> fn = new System.Action<UnityEngine.Playables.PlayableDirector>(___d.Call);
            // Stores the bound method (Call here) in the wrapper's method field. fn.Method can
            // only be read once fn exists, so this step has to come after the delegate is built
            // and before it is returned.
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form: self is stored as given and pushed ahead of the argument on every
            // invocation of the returned delegate.
            var ___d = new System_Action_UnityEngine_Playables_PlayableDirector_Event(func, self);
            System.Action<UnityEngine.Playables.PlayableDirector> fn = new System.Action<UnityEngine.Playables.PlayableDirector>(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Answers whether the value at stack position pos in state L can serve as an
    /// Action&lt;PlayableDirector&gt;; the whole answer comes from TypeChecker.CheckDelegateType
    /// with that exact type.
    /// </summary>
    bool Check_System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Playables.PlayableDirector>), L, pos);
    }

    /// <summary>
    /// Pushes the delegate onto the stack of L through the general ToLua.Push overload, without any
    /// per-type handling here.
    /// </summary>
    void Push_System_Action_UnityEngine_Playables_PlayableDirector(IntPtr L, System.Action<UnityEngine.Playables.PlayableDirector> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a Func&lt;ILayoutElement, float&gt; over func. With func null the result returns 0f
    /// for any element, including a null one, so the caller always gets a number back. With func
    /// set, the float comes from whatever number the script returns, converted in the wrapper's
    /// Call or CallWithSelf.
    /// </summary>
    public System.Func<UnityEngine.UI.ILayoutElement, float> System_Func_UnityEngine_UI_ILayoutElement_float(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Func<UnityEngine.UI.ILayoutElement, float> ___d = new System.Func<UnityEngine.UI.ILayoutElement, float>((arg0) =>
            {
                // The fallback value for a missing script function; every element maps to zero.
                return 0f;
            });
            return ___d;
        }

        if (flag == false) {
            var ___d = new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func);
            System.Func<UnityEngine.UI.ILayoutElement, float> fn = new System.Func<UnityEngine.UI.ILayoutElement, float>(___d.Call);
            // Records Call as the wrapper's method so it matches the delegate returned to the
            // caller.
            ___d.method = fn.Method;
            return fn;
        }
        else {
            var ___d = new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func, self);
            System.Func<UnityEngine.UI.ILayoutElement, float> fn = new System.Func<UnityEngine.UI.ILayoutElement, float>(___d.CallWithSelf);
            // Here the recorded method is CallWithSelf, so method always names the form that fn
            // really calls.
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for Func&lt;ILayoutElement, float&gt; at position pos, answered entirely by
    /// CheckDelegateType.
    /// </summary>
    bool Check_System_Func_UnityEngine_UI_ILayoutElement_float(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Func<UnityEngine.UI.ILayoutElement, float>), L, pos);
    }

    /// <summary>
    /// Pushes the function delegate as a single value on the stack of L.
    /// </summary>
    void Push_System_Func_UnityEngine_UI_ILayoutElement_float(IntPtr L, System.Func<UnityEngine.UI.ILayoutElement, float> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;PointerEventData&gt; over func. Each call makes a new wrapper, so two
    /// calls with the same func give delegates that do not compare equal. A handler that must be
    /// removed from an event later has to be the same instance that was added.
    /// </summary>
    public System.Action<UnityEngine.EventSystems.PointerEventData> System_Action_UnityEngine_EventSystems_PointerEventData(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<UnityEngine.EventSystems.PointerEventData> ___d = new System.Action<UnityEngine.EventSystems.PointerEventData>((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form for pointer events: the script receives only the event data.
            var ___d = new System_Action_UnityEngine_EventSystems_PointerEventData_Event(func);
            System.Action<UnityEngine.EventSystems.PointerEventData> fn = new System.Action<UnityEngine.EventSystems.PointerEventData>(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form: the script receives self first and the event data second.
            var ___d = new System_Action_UnityEngine_EventSystems_PointerEventData_Event(func, self);
            System.Action<UnityEngine.EventSystems.PointerEventData> fn = new System.Action<UnityEngine.EventSystems.PointerEventData>(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for Action&lt;PointerEventData&gt;, with the same L and pos contract as the other
    /// Check_ helpers.
    /// </summary>
    bool Check_System_Action_UnityEngine_EventSystems_PointerEventData(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.EventSystems.PointerEventData>), L, pos);
    }

    void Push_System_Action_UnityEngine_EventSystems_PointerEventData(IntPtr L, System.Action<UnityEngine.EventSystems.PointerEventData> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;DragPosition&gt; the same way. With func null the position is ignored,
    /// and with func set it goes to the script as an object value through the wrapper's PushObject
    /// call.
    /// </summary>
    public System.Action<DragPosition> System_Action_DragPosition(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<DragPosition> ___d = new System.Action<DragPosition>((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // The flag-false branch binds Call, so self is not used even if one was passed in.
            var ___d = new System_Action_DragPosition_Event(func);
            System.Action<DragPosition> fn = new System.Action<DragPosition>(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // The flag-true branch keeps self in the wrapper for CallWithSelf.
            var ___d = new System_Action_DragPosition_Event(func, self);
            System.Action<DragPosition> fn = new System.Action<DragPosition>(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for Action&lt;DragPosition&gt; at stack position pos.
    /// </summary>
    bool Check_System_Action_DragPosition(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<DragPosition>), L, pos);
    }

    void Push_System_Action_DragPosition(IntPtr L, System.Action<DragPosition> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Vector2&gt;. The vector is a value type, so the wrapper receives its own
    /// copy when the delegate is invoked and passes that copy on to the script through a typed
    /// Push.
    /// </summary>
    public System.Action<UnityEngine.Vector2> System_Action_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<UnityEngine.Vector2> ___d = new System.Action<UnityEngine.Vector2>((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain-form wrapper for two-component vectors.
            var ___d = new System_Action_UnityEngine_Vector2_Event(func);
            System.Action<UnityEngine.Vector2> fn = new System.Action<UnityEngine.Vector2>(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self-form wrapper: self goes on the stack before the vector.
            var ___d = new System_Action_UnityEngine_Vector2_Event(func, self);
            System.Action<UnityEngine.Vector2> fn = new System.Action<UnityEngine.Vector2>(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for Action&lt;Vector2&gt;; nothing else is checked here.
    /// </summary>
    bool Check_System_Action_UnityEngine_Vector2(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector2>), L, pos);
    }

    void Push_System_Action_UnityEngine_Vector2(IntPtr L, System.Action<UnityEngine.Vector2> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Vector3&gt;, mirroring the Vector2 factory but with a three-component
    /// vector passed through the wrapper's typed Push.
    /// </summary>
    public System.Action<UnityEngine.Vector3> System_Action_UnityEngine_Vector3(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<UnityEngine.Vector3> ___d = new System.Action<UnityEngine.Vector3>((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form for Vector3 callbacks.
            var ___d = new System_Action_UnityEngine_Vector3_Event(func);
            System.Action<UnityEngine.Vector3> fn = new System.Action<UnityEngine.Vector3>(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form for Vector3 callbacks.
            var ___d = new System_Action_UnityEngine_Vector3_Event(func, self);
            System.Action<UnityEngine.Vector3> fn = new System.Action<UnityEngine.Vector3>(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for Action&lt;Vector3&gt;.
    /// </summary>
    bool Check_System_Action_UnityEngine_Vector3(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Vector3>), L, pos);
    }

    void Push_System_Action_UnityEngine_Vector3(IntPtr L, System.Action<UnityEngine.Vector3> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a CreatePipelineDelegate, which takes a virtual camera, a string and a component
    /// array and returns a Transform. With func null every call returns null, for example (cam,
    /// "x", components) gives null. With func set, the Transform is whatever object the script
    /// returns, checked as a Transform by the wrapper.
    /// </summary>
    public Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate ___d = new Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate((arg0, arg1, arg2) =>
            {
                // The fallback result for a missing function is a null Transform, whatever
                // arguments are passed.
                return null;
            });
            return ___d;
        }

        if (flag == false) {
            var ___d = new Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(func);
            // Plain form: the script receives the three arguments in declared order.
            Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate fn = new Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            var ___d = new Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(func, self);
            // Self form: the script receives self and then the three arguments.
            Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate fn = new Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for CreatePipelineDelegate.
    /// </summary>
    bool Check_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate), L, pos);
    }

    void Push_Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L, Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a DestroyPipelineDelegate over func. With func null, the GameObject argument is
    /// ignored and nothing is called.
    /// </summary>
    public Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate ___d = new Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain-form wrapper for the destroy callback.
            var ___d = new Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(func);
            Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate fn = new Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self-form wrapper for the destroy callback.
            var ___d = new Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(func, self);
            Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate fn = new Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for DestroyPipelineDelegate.
    /// </summary>
    bool Check_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate), L, pos);
    }

    void Push_Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L, Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Holds one shared OnPostPipelineStageDelegate built from bdo. It starts null and is filled
    /// the first time the factory below is asked for a delegate without a function.
    /// </summary>
    Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate ayp;

    /// <summary>
    /// Builds an OnPostPipelineStageDelegate. Unlike the other factories here, the null-func case
    /// does not create a fresh empty lambda; it returns the single cached instance in ayp. Repeated
    /// null requests therefore return the same delegate, which compares equal to itself across
    /// calls. Non-null requests behave like the other factories and make a new wrapper each time.
    /// </summary>
    public Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // Lazy creation: ayp is built only on the first null request and reused afterwards.
            if (ayp == null) {
                ayp = new Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate(bdo);
            }

            // Both the first and later null requests return the same cached instance held in ayp.
            Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate d = ayp;
            return d;
        }

        if (flag == false) {
            // Non-null requests still get a new wrapper each time; ayp plays no part here.
            var ___d = new Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event(func);
            Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate fn = new Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form for the post-stage callback: self is pushed before the camera, stage,
            // state and float.
            var ___d = new Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event(func, self);
            Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate fn = new Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for OnPostPipelineStageDelegate.
    /// </summary>
    bool Check_Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the post-stage delegate through ToLua.Push.
    /// </summary>
    void Push_Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate(IntPtr L, Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a no-argument OnCreateMeshComplete delegate. With func null the result does nothing
    /// when invoked.
    /// </summary>
    public HUDManager.OnCreateMeshComplete HUDManager_OnCreateMeshComplete(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            HUDManager.OnCreateMeshComplete ___d = new HUDManager.OnCreateMeshComplete(() =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form: the wrapper's Call invokes func directly with no arguments.
            var ___d = new HUDManager_OnCreateMeshComplete_Event(func);
            HUDManager.OnCreateMeshComplete fn = new HUDManager.OnCreateMeshComplete(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form: CallWithSelf calls func with self as its only argument.
            var ___d = new HUDManager_OnCreateMeshComplete_Event(func, self);
            HUDManager.OnCreateMeshComplete fn = new HUDManager.OnCreateMeshComplete(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for OnCreateMeshComplete.
    /// </summary>
    bool Check_HUDManager_OnCreateMeshComplete(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(HUDManager.OnCreateMeshComplete), L, pos);
    }

    void Push_HUDManager_OnCreateMeshComplete(IntPtr L, HUDManager.OnCreateMeshComplete o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a no-argument FontTextureRebuildCallback with the same null, plain and self paths as
    /// OnCreateMeshComplete.
    /// </summary>
    public UnityEngine.Font.FontTextureRebuildCallback UnityEngine_Font_FontTextureRebuildCallback(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            UnityEngine.Font.FontTextureRebuildCallback ___d = new UnityEngine.Font.FontTextureRebuildCallback(() =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form for the font rebuild callback.
            var ___d = new UnityEngine_Font_FontTextureRebuildCallback_Event(func);
            UnityEngine.Font.FontTextureRebuildCallback fn = new UnityEngine.Font.FontTextureRebuildCallback(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form for the font rebuild callback.
            var ___d = new UnityEngine_Font_FontTextureRebuildCallback_Event(func, self);
            UnityEngine.Font.FontTextureRebuildCallback fn = new UnityEngine.Font.FontTextureRebuildCallback(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for FontTextureRebuildCallback.
    /// </summary>
    bool Check_UnityEngine_Font_FontTextureRebuildCallback(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Font.FontTextureRebuildCallback), L, pos);
    }

    void Push_UnityEngine_Font_FontTextureRebuildCallback(IntPtr L, UnityEngine.Font.FontTextureRebuildCallback o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an Action&lt;Font&gt;. With func null the font argument is dropped; otherwise the
    /// wrapper passes it on to the script.
    /// </summary>
    public System.Action<UnityEngine.Font> System_Action_UnityEngine_Font(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<UnityEngine.Font> ___d = new System.Action<UnityEngine.Font>((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form: the script gets the font only.
            var ___d = new System_Action_UnityEngine_Font_Event(func);
            System.Action<UnityEngine.Font> fn = new System.Action<UnityEngine.Font>(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form: the script gets self and then the font.
            var ___d = new System_Action_UnityEngine_Font_Event(func, self);
            System.Action<UnityEngine.Font> fn = new System.Action<UnityEngine.Font>(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for Action&lt;Font&gt;.
    /// </summary>
    bool Check_System_Action_UnityEngine_Font(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Font>), L, pos);
    }

    void Push_System_Action_UnityEngine_Font(IntPtr L, System.Action<UnityEngine.Font> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnCompareCDNVersionResult delegate taking a bool and a string. With func null both
    /// values are ignored; otherwise they reach the script in that order, after self in the
    /// flag-true form.
    /// </summary>
    public Gear.GFileManager.OnCompareCDNVersionResult Gear_GFileManager_OnCompareCDNVersionResult(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Gear.GFileManager.OnCompareCDNVersionResult ___d = new Gear.GFileManager.OnCompareCDNVersionResult((arg0, arg1) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form: the script gets (bool, string).
            var ___d = new Gear_GFileManager_OnCompareCDNVersionResult_Event(func);
            Gear.GFileManager.OnCompareCDNVersionResult fn = new Gear.GFileManager.OnCompareCDNVersionResult(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form: the script gets (self, bool, string).
            var ___d = new Gear_GFileManager_OnCompareCDNVersionResult_Event(func, self);
            Gear.GFileManager.OnCompareCDNVersionResult fn = new Gear.GFileManager.OnCompareCDNVersionResult(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for OnCompareCDNVersionResult.
    /// </summary>
    bool Check_Gear_GFileManager_OnCompareCDNVersionResult(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnCompareCDNVersionResult), L, pos);
    }

    void Push_Gear_GFileManager_OnCompareCDNVersionResult(IntPtr L, Gear.GFileManager.OnCompareCDNVersionResult o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a no-argument OnErrorDelegate. With func null, invoking it has no effect at all.
    /// </summary>
    public Gear.GFileManager.OnErrorDelegate Gear_GFileManager_OnErrorDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Gear.GFileManager.OnErrorDelegate ___d = new Gear.GFileManager.OnErrorDelegate(() =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form: a direct call to func with nothing pushed.
            var ___d = new Gear_GFileManager_OnErrorDelegate_Event(func);
            Gear.GFileManager.OnErrorDelegate fn = new Gear.GFileManager.OnErrorDelegate(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form: self is the only value passed to the script.
            var ___d = new Gear_GFileManager_OnErrorDelegate_Event(func, self);
            Gear.GFileManager.OnErrorDelegate fn = new Gear.GFileManager.OnErrorDelegate(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for OnErrorDelegate.
    /// </summary>
    bool Check_Gear_GFileManager_OnErrorDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnErrorDelegate), L, pos);
    }

    void Push_Gear_GFileManager_OnErrorDelegate(IntPtr L, Gear.GFileManager.OnErrorDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnCompareCDNBuildVersionResult delegate with one bool argument; with func null the
    /// bool is ignored.
    /// </summary>
    public Gear.GFileManager.OnCompareCDNBuildVersionResult Gear_GFileManager_OnCompareCDNBuildVersionResult(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Gear.GFileManager.OnCompareCDNBuildVersionResult ___d = new Gear.GFileManager.OnCompareCDNBuildVersionResult((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form passes just the bool.
            var ___d = new Gear_GFileManager_OnCompareCDNBuildVersionResult_Event(func);
            Gear.GFileManager.OnCompareCDNBuildVersionResult fn = new Gear.GFileManager.OnCompareCDNBuildVersionResult(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form passes self then the bool.
            var ___d = new Gear_GFileManager_OnCompareCDNBuildVersionResult_Event(func, self);
            Gear.GFileManager.OnCompareCDNBuildVersionResult fn = new Gear.GFileManager.OnCompareCDNBuildVersionResult(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for OnCompareCDNBuildVersionResult.
    /// </summary>
    bool Check_Gear_GFileManager_OnCompareCDNBuildVersionResult(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnCompareCDNBuildVersionResult), L, pos);
    }

    void Push_Gear_GFileManager_OnCompareCDNBuildVersionResult(IntPtr L, Gear.GFileManager.OnCompareCDNBuildVersionResult o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnCompareCDNResult delegate taking a string array and a long. With func null both
    /// are dropped; otherwise the array goes across as one value and the long follows it.
    /// </summary>
    public Gear.GFileManager.OnCompareCDNResult Gear_GFileManager_OnCompareCDNResult(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Gear.GFileManager.OnCompareCDNResult ___d = new Gear.GFileManager.OnCompareCDNResult((arg0, arg1) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form: the script gets (array, long).
            var ___d = new Gear_GFileManager_OnCompareCDNResult_Event(func);
            Gear.GFileManager.OnCompareCDNResult fn = new Gear.GFileManager.OnCompareCDNResult(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form: the script gets (self, array, long).
            var ___d = new Gear_GFileManager_OnCompareCDNResult_Event(func, self);
            Gear.GFileManager.OnCompareCDNResult fn = new Gear.GFileManager.OnCompareCDNResult(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for OnCompareCDNResult.
    /// </summary>
    bool Check_Gear_GFileManager_OnCompareCDNResult(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnCompareCDNResult), L, pos);
    }

    void Push_Gear_GFileManager_OnCompareCDNResult(IntPtr L, Gear.GFileManager.OnCompareCDNResult o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds an OnLoadQueueProgressDelegate with one float argument; with func null every value
    /// passed to it is ignored.
    /// </summary>
    public Gear.GFileManager.OnLoadQueueProgressDelegate Gear_GFileManager_OnLoadQueueProgressDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            Gear.GFileManager.OnLoadQueueProgressDelegate ___d = new Gear.GFileManager.OnLoadQueueProgressDelegate((arg0) =>
            {
            });
            return ___d;
        }

        if (flag == false) {
            // Plain form passes the float alone.
            var ___d = new Gear_GFileManager_OnLoadQueueProgressDelegate_Event(func);
            Gear.GFileManager.OnLoadQueueProgressDelegate fn = new Gear.GFileManager.OnLoadQueueProgressDelegate(___d.Call);
            ___d.method = fn.Method;
            return fn;
        }
        else {
            // Self form passes self then the float.
            var ___d = new Gear_GFileManager_OnLoadQueueProgressDelegate_Event(func, self);
            Gear.GFileManager.OnLoadQueueProgressDelegate fn = new Gear.GFileManager.OnLoadQueueProgressDelegate(___d.CallWithSelf);
            ___d.method = fn.Method;
            return fn;
        }
    }

    /// <summary>
    /// Type test for OnLoadQueueProgressDelegate.
    /// </summary>
    bool Check_Gear_GFileManager_OnLoadQueueProgressDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Gear.GFileManager.OnLoadQueueProgressDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the progress delegate through ToLua.Push, like every other Push_ helper in this
    /// class.
    /// </summary>
    void Push_Gear_GFileManager_OnLoadQueueProgressDelegate(IntPtr L, Gear.GFileManager.OnLoadQueueProgressDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a script function as Action&lt;PlayableDirector&gt;.
    /// </summary>
    sealed class System_Action_UnityEngine_Playables_PlayableDirector_Event : LuaDelegate {
        /// <summary>
        /// Plain-form constructor: only func is kept, and the factory binds Call to instances built
        /// this way.
        /// </summary>
        public System_Action_UnityEngine_Playables_PlayableDirector_Event(LuaFunction func) : base(func) { }
        /// <summary>
        /// Self-form constructor: func and self are both kept, and the factory binds CallWithSelf.
        /// </summary>
        public System_Action_UnityEngine_Playables_PlayableDirector_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Runs one protected call: BeginPCall opens it, each Push adds an argument in order, PCall
        /// runs func and EndPCall closes it. Every push has to come between BeginPCall and PCall
        /// for the script to receive it as an argument.
        /// </summary>
        public void Call(UnityEngine.Playables.PlayableDirector param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Pushes this.self before the director, so the script function sees self as its first
        /// parameter and the director as its second. Swapping the two pushes would swap the
        /// script's parameters.
        /// </summary>
        public void CallWithSelf(UnityEngine.Playables.PlayableDirector param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Func&lt;ILayoutElement, float&gt;.
    /// </summary>
    sealed class System_Func_UnityEngine_UI_ILayoutElement_float_Event : LuaDelegate {
        public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaFunction func) : base(func) { }
        public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the element, runs func and reads its first result as a number before EndPCall
        /// closes the call. The value is narrowed to float by the cast, so a script result of 2.5
        /// comes back as 2.5f.
        /// </summary>
        public float Call(UnityEngine.UI.ILayoutElement param0) {
            func.BeginPCall();
            // The interface-typed element is passed with PushObject rather than a typed Push
            // overload.
            func.PushObject(param0);
            func.PCall();
            // The result is read after PCall and before EndPCall, while the call's results are
            // still available.
            float __ret = (float)func.CheckNumber();
            func.EndPCall();
            return __ret;
        }
        /// <summary>
        /// Same as Call, with self pushed first; the return value is read from the same position
        /// after the call.
        /// </summary>
        public float CallWithSelf(UnityEngine.UI.ILayoutElement param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            // A script result of 3 comes back as 3f here; the read comes after the call and before
            // it is closed.
            float __ret = (float)func.CheckNumber();
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a script function as Action&lt;PointerEventData&gt;.
    /// </summary>
    sealed class System_Action_UnityEngine_EventSystems_PointerEventData_Event : LuaDelegate {
        public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_EventSystems_PointerEventData_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Passes the pointer event data with PushObject, then runs the script without reading any
        /// result.
        /// </summary>
        public void Call(UnityEngine.EventSystems.PointerEventData param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self goes first, then the event data, so the script gets (self, eventData).
        /// </summary>
        public void CallWithSelf(UnityEngine.EventSystems.PointerEventData param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Action&lt;DragPosition&gt;.
    /// </summary>
    sealed class System_Action_DragPosition_Event : LuaDelegate {
        public System_Action_DragPosition_Event(LuaFunction func) : base(func) { }
        public System_Action_DragPosition_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The drag position is pushed with PushObject; no result is read back.
        /// </summary>
        public void Call(DragPosition param0) {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self-form drag call: the script gets (self, position).
        /// </summary>
        public void CallWithSelf(DragPosition param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Action&lt;Vector2&gt;.
    /// </summary>
    sealed class System_Action_UnityEngine_Vector2_Event : LuaDelegate {
        public System_Action_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the Vector2 through the typed Push overload and discards any script result.
        /// </summary>
        public void Call(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self-form Vector2 call: the script gets (self, vector).
        /// </summary>
        public void CallWithSelf(UnityEngine.Vector2 param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Action&lt;Vector3&gt;.
    /// </summary>
    sealed class System_Action_UnityEngine_Vector3_Event : LuaDelegate {
        public System_Action_UnityEngine_Vector3_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Vector3_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the Vector3 through the typed Push overload; no result is read.
        /// </summary>
        public void Call(UnityEngine.Vector3 param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self-form Vector3 call: the script gets (self, vector).
        /// </summary>
        public void CallWithSelf(UnityEngine.Vector3 param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as CinemachineVirtualCamera.CreatePipelineDelegate.
    /// </summary>
    sealed class Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event : LuaDelegate {
        public Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(LuaFunction func) : base(func) { }
        public Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the camera, string and component array in that order, runs func and reads its
        /// first result with CheckObject for the Transform type. The read happens before EndPCall.
        /// </summary>
        public UnityEngine.Transform Call(Cinemachine.CinemachineVirtualCamera param0, string param1, Cinemachine.CinemachineComponentBase[] param2) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // The Array cast selects the Array overload of Push, so the component array goes to
            // the script as a single value.
            func.Push((Array)param2);
            func.PCall();
            // The result is requested as a Transform, and the object returned is cast to Transform
            // for the caller.
            UnityEngine.Transform __ret = (UnityEngine.Transform)func.CheckObject(typeof(UnityEngine.Transform));
            func.EndPCall();
            return __ret;
        }
        /// <summary>
        /// Self form of the pipeline call: self, camera, string and then the array are pushed, and
        /// the Transform is read the same way.
        /// </summary>
        public UnityEngine.Transform CallWithSelf(Cinemachine.CinemachineVirtualCamera param0, string param1, Cinemachine.CinemachineComponentBase[] param2) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            func.Push((Array)param2);
            func.PCall();
            UnityEngine.Transform __ret = (UnityEngine.Transform)func.CheckObject(typeof(UnityEngine.Transform));
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a script function as CinemachineVirtualCamera.DestroyPipelineDelegate.
    /// </summary>
    sealed class Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event : LuaDelegate {
        public Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(LuaFunction func) : base(func) { }
        public Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the GameObject and runs func; the destroy callback returns nothing.
        /// </summary>
        public void Call(UnityEngine.GameObject param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self form: the script gets (self, gameObject).
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as CinemachineVirtualCameraBase.OnPostPipelineStageDelegate.
    /// </summary>
    sealed class Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event : LuaDelegate {
        public Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event(LuaFunction func) : base(func) { }
        public Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes camera, stage, state and float in order. The state arrives by ref but is pushed
        /// with PushValue and param2 is never assigned back, so the caller's CameraState stays as
        /// it was whatever the script does with what it receives.
        /// </summary>
        public void Call(Cinemachine.CinemachineVirtualCameraBase param0, Cinemachine.CinemachineCore.Stage param1, ref Cinemachine.CameraState param2, float param3) {
            func.BeginPCall();
            func.Push(param0);
            // The Enum cast selects the Enum overload of Push for the stage value.
            func.Push((Enum)param1);
            func.PushValue(param2);
            func.Push(param3);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self form of the post-stage call: self is pushed before the four arguments, and the ref
        /// state again is only read, never written back.
        /// </summary>
        public void CallWithSelf(Cinemachine.CinemachineVirtualCameraBase param0, Cinemachine.CinemachineCore.Stage param1, ref Cinemachine.CameraState param2, float param3) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push((Enum)param1);
            // PushValue sends the state struct's current contents; nothing here copies a result
            // back into param2.
            func.PushValue(param2);
            func.Push(param3);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as HUDManager.OnCreateMeshComplete.
    /// </summary>
    sealed class HUDManager_OnCreateMeshComplete_Event : LuaDelegate {
        public HUDManager_OnCreateMeshComplete_Event(LuaFunction func) : base(func) { }
        public HUDManager_OnCreateMeshComplete_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// With no arguments to push, func.Call() does the whole call in one step instead of the
        /// Begin/Push/PCall/End sequence.
        /// </summary>
        public void Call() {
            func.Call();
        }
        /// <summary>
        /// The self form cannot use func.Call() because self has to be pushed, so it uses the full
        /// protected-call sequence with self as the only argument.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Font.FontTextureRebuildCallback.
    /// </summary>
    sealed class UnityEngine_Font_FontTextureRebuildCallback_Event : LuaDelegate {
        public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// No-argument rebuild callback: a single func.Call().
        /// </summary>
        public void Call() {
            func.Call();
        }
        /// <summary>
        /// Self form of the rebuild callback: only self is passed.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Action&lt;Font&gt;.
    /// </summary>
    sealed class System_Action_UnityEngine_Font_Event : LuaDelegate {
        public System_Action_UnityEngine_Font_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_Font_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the font and runs func, ignoring any result.
        /// </summary>
        public void Call(UnityEngine.Font param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self form: the script gets (self, font).
        /// </summary>
        public void CallWithSelf(UnityEngine.Font param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GFileManager.OnCompareCDNVersionResult.
    /// </summary>
    sealed class Gear_GFileManager_OnCompareCDNVersionResult_Event : LuaDelegate {
        public Gear_GFileManager_OnCompareCDNVersionResult_Event(LuaFunction func) : base(func) { }
        public Gear_GFileManager_OnCompareCDNVersionResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the bool, then the string, then runs func; order matches the delegate's
        /// parameters.
        /// </summary>
        public void Call(bool param0, string param1) {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self form: the script gets (self, bool, string).
        /// </summary>
        public void CallWithSelf(bool param0, string param1) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GFileManager.OnErrorDelegate.
    /// </summary>
    sealed class Gear_GFileManager_OnErrorDelegate_Event : LuaDelegate {
        public Gear_GFileManager_OnErrorDelegate_Event(LuaFunction func) : base(func) { }
        public Gear_GFileManager_OnErrorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// No arguments, so func.Call() covers the whole invocation.
        /// </summary>
        public void Call() {
            func.Call();
        }
        /// <summary>
        /// Self form of the error callback: self is the only value passed.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GFileManager.OnCompareCDNBuildVersionResult.
    /// </summary>
    sealed class Gear_GFileManager_OnCompareCDNBuildVersionResult_Event : LuaDelegate {
        public Gear_GFileManager_OnCompareCDNBuildVersionResult_Event(LuaFunction func) : base(func) { }
        public Gear_GFileManager_OnCompareCDNBuildVersionResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the single bool and runs func.
        /// </summary>
        public void Call(bool param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self form: the script gets (self, bool).
        /// </summary>
        public void CallWithSelf(bool param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GFileManager.OnCompareCDNResult.
    /// </summary>
    sealed class Gear_GFileManager_OnCompareCDNResult_Event : LuaDelegate {
        public Gear_GFileManager_OnCompareCDNResult_Event(LuaFunction func) : base(func) { }
        public Gear_GFileManager_OnCompareCDNResult_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The Array cast sends the string array as one value, followed by the long through its own
        /// overload.
        /// </summary>
        public void Call(string[] param0, long param1) {
            func.BeginPCall();
            func.Push((Array)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self form: self, then the array, then the long.
        /// </summary>
        public void CallWithSelf(string[] param0, long param1) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push((Array)param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GFileManager.OnLoadQueueProgressDelegate.
    /// </summary>
    sealed class Gear_GFileManager_OnLoadQueueProgressDelegate_Event : LuaDelegate {
        public Gear_GFileManager_OnLoadQueueProgressDelegate_Event(LuaFunction func) : base(func) { }
        public Gear_GFileManager_OnLoadQueueProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the float and runs func; any result from the script is ignored.
        /// </summary>
        public void Call(float param0) {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Self form: the script gets (self, progress).
        /// </summary>
        public void CallWithSelf(float param0) {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
}
