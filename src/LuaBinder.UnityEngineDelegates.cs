/*
 * Builds C# delegates from Lua. Each static method here is a Lua-callable entry point that reads a
 * Lua function, and optionally a Lua table, from the Lua stack, wraps them in a delegate of one
 * fixed type through DelegateTraits, and pushes that delegate back to Lua as a single result. The
 * methods share no fields or state, so they can be called in any order and independently of each
 * other. They differ only in the delegate type that closes DelegateTraits. Every method follows
 * the same path: count the arguments, check them, create the delegate, push it, and turn any
 * exception into a Lua error.
 */
using System;
using LuaInterface;

public static partial class LuaBinder
{
    /// <summary>
    /// Creates a UnityEngine.Events.UnityAction&lt;string&gt; from Lua arguments and returns it to
    /// Lua as one value. The MonoPInvokeCallback attribute, given the LuaCSFunction delegate type,
    /// lets native Lua code call this static method through a function pointer under ahead-of-time
    /// compilation. That is why every binder here is static and takes only the raw state pointer L.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_string(IntPtr L)
    {
        // All the work runs inside try so that no managed exception unwinds through the native Lua
        // frame that called in. The catch below turns such an exception into a Lua error instead.
        try
        {
            // On entry the Lua stack holds only this call's arguments, so lua_gettop is the
            // argument count. It picks the overload: a call with just fn gives 1, and a call with
            // fn and a table gives 2.
            int count = LuaDLL.lua_gettop(L);
            // Argument 1 is checked and wrapped as a LuaFunction before either branch runs. A bad
            // first argument therefore fails here no matter how many arguments were passed.
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            // Only an exact count of 1 takes the function-only path. Any other count, including 3
            // or more, goes to the else branch, which reads argument 2 and never looks past it.
            if (count == 1)
            {
                // DelegateTraits is closed over UnityAction<System.String>, so the result is a
                // delegate of that exact type and can be stored wherever C# expects one.
                Delegate obj = DelegateTraits<UnityEngine.Events.UnityAction<System.String>>.Create(arg0);
                // The pushed delegate becomes the one new value on top of the stack, which is what
                // the return of 1 below reports.
                ToLua.Push(L, obj);
            }
            else
            {
                // When more than one argument is given, argument 2 must be a Lua table. A value of
                // another type raises an error that reaches the catch instead of being dropped
                // quietly.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                // This two-argument Create receives the table together with the function, so the
                // delegate is built from both rather than from the function alone.
                Delegate obj = DelegateTraits<UnityEngine.Events.UnityAction<System.String>>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            // A Lua C function returns how many results it left on the stack. Both branches push
            // exactly one value, so 1 holds on every successful path.
            return 1;
        }
        catch (Exception e)
        {
            // Any exception from the checks, from Create or from Push goes to toluaL_exception,
            // which reports it to Lua as an error. Its result is returned so the method still fits
            // the LuaCSFunction signature.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow as the string binder. The only difference is the generic argument, System.Single,
    /// so the delegate produced is a UnityAction&lt;float&gt;.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_float(IntPtr L)
    {
        try
        {
            // Example: calling this with a function and a table gives a count of 2, so the table
            // branch runs. Calling it with just the function gives 1, so the simple branch runs.
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                // Argument 2 is only read on this path. A function-only call never touches stack
                // index 2.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.Events.UnityAction<System.Single>>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces a UnityAction&lt;bool&gt;. The argument rules and the single return value match
    /// every other binder in this class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_bool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            // The check compares for equality, not for count less than 2. A call with three
            // arguments therefore still takes the else branch, and its third argument goes unused.
            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                // The table and the function are both passed in. How they are combined into the
                // bool-taking delegate is left to DelegateTraits.
                Delegate obj = DelegateTraits<UnityEngine.Events.UnityAction<System.Boolean>>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces a UnityAction&lt;Vector2&gt;. Vector2 is a struct, but the delegate itself is a
    /// reference type, so it is pushed through the same Delegate overload as the other binders.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_Vector2(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.Vector2>>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            // A single result is returned whichever branch ran.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Closes DelegateTraits over the nested, non-generic Font.FontTextureRebuildCallback type
    /// directly, rather than over a generic UnityAction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Font_FontTextureRebuildCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                // The table check here follows the same rule as elsewhere: a non-table second
                // argument ends the call with a Lua error.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.Font.FontTextureRebuildCallback>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces a RectTransform.ReapplyDrivenProperties delegate from a Lua function, with an
    /// optional table as argument 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The plain Create overload builds the delegate from the function alone.
                Delegate obj = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.RectTransform.ReapplyDrivenProperties>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces a Camera.CameraCallback delegate. Only the delegate type in the two Create calls
    /// differs from the binders above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Camera_CameraCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.Camera.CameraCallback>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            // The exception path returns whatever toluaL_exception returns, just as every other
            // binder does.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces an Application.AdvertisingIdentifierCallback delegate from the Lua arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Application_AdvertisingIdentifierCallback(IntPtr L)
    {
        try
        {
            // The count is read before any checks, so it reflects exactly what the Lua caller
            // passed.
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.Application.AdvertisingIdentifierCallback>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces an Application.LowMemoryCallback delegate. The same one-or-two-argument rule
    /// applies.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Application_LowMemoryCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // With a function only, no table is involved in building the delegate.
                Delegate obj = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.Application.LowMemoryCallback>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces an Application.LogCallback delegate that a Lua function can stand behind.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Application_LogCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.Application.LogCallback>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                // Argument 2 is checked only on this branch, so a bad table fails only when more
                // than one argument is passed.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.Application.LogCallback>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces an AudioClip.PCMReaderCallback delegate. This binder and the next are separate
    /// because they close DelegateTraits over different delegate types.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMReaderCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The function-only form applies when exactly one argument is present.
                Delegate obj = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.AudioClip.PCMReaderCallback>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces an AudioClip.PCMSetPositionCallback delegate. It follows the same steps as the
    /// PCMReaderCallback binder above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_AudioClip_PCMSetPositionCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                // Function and table are passed together to the two-argument Create.
                Delegate obj = DelegateTraits<UnityEngine.AudioClip.PCMSetPositionCallback>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces a Canvas.WillRenderCanvases delegate from a Lua function and an optional table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UnityEngine_Canvas_WillRenderCanvases(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UnityEngine.Canvas.WillRenderCanvases>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            // One delegate has been pushed, so one result is reported.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces a Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate. Only the closed type
    /// of DelegateTraits ties this method to that library.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Cinemachine_CinemachineVirtualCamera_CreatePipelineDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // DelegateTraits is closed over a type from the Cinemachine namespace here, but
                // the calls are the same as for the Unity types.
                Delegate obj = DelegateTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Cinemachine.CinemachineVirtualCamera.CreatePipelineDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces a Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate, the counterpart
    /// binder to the one above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Cinemachine_CinemachineVirtualCamera_DestroyPipelineDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                // Both the function and the table feed the two-argument Create.
                Delegate obj = DelegateTraits<Cinemachine.CinemachineVirtualCamera.DestroyPipelineDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces a Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate. This type
    /// is nested in the base class rather than in CinemachineVirtualCamera.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Cinemachine_CinemachineVirtualCameraBase_OnPostPipelineStageDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The function alone is enough to build the delegate on this path.
                Delegate obj = DelegateTraits<Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Cinemachine.CinemachineVirtualCameraBase.OnPostPipelineStageDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GClickLogManager.OnCompleteDelegate. This is a different type from
    /// Gear.GFileManager.OnCompleteDelegate further down, despite the same short name, so the two
    /// binders are not interchangeable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GClickLogManager_OnCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // DelegateTraits is closed over the nested type from GClickLogManager
                // specifically.
                Delegate obj = DelegateTraits<Gear.GClickLogManager.OnCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GClickLogManager.OnCompleteDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnCompareCDNVersionResult. It is one of several GFileManager
    /// delegate types, each of which gets its own binder.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnCompareCDNVersionResult(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GFileManager.OnCompareCDNVersionResult>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                // A second argument that is not a table raises an error here.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnCompareCDNVersionResult>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnErrorDelegate. It is built with the same steps as the other
    /// GFileManager binders.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnErrorDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GFileManager.OnErrorDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnErrorDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            // Returning 1 reports the one delegate left on the stack.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnCompareCDNBuildVersionResult. This is a separate type from
    /// OnCompareCDNVersionResult and OnCompareCDNResult, so each of the three has its own binder.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnCompareCDNBuildVersionResult(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The function-only Create is used when exactly one argument is passed.
                Delegate obj = DelegateTraits<Gear.GFileManager.OnCompareCDNBuildVersionResult>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnCompareCDNBuildVersionResult>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnCompareCDNResult from a Lua function, with an optional table as
    /// argument 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnCompareCDNResult(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GFileManager.OnCompareCDNResult>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnCompareCDNResult>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            // The result count stays 1 on both branches.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnLoadQueueProgressDelegate. It is paired with the queue-complete
    /// binder that follows.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnLoadQueueProgressDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GFileManager.OnLoadQueueProgressDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                // The table at index 2 is only required when more than one argument is given.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnLoadQueueProgressDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnLoadQueueCompleteDelegate with the usual one-or-two-argument
    /// form.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnLoadQueueCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GFileManager.OnLoadQueueCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnLoadQueueCompleteDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            // Errors raised while building or pushing the delegate go to Lua through
            // toluaL_exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnResLoadQueueProgressDelegate. It is distinct from
    /// OnLoadQueueProgressDelegate above even though it has a similar role name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnResLoadQueueProgressDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The function alone builds the delegate when the count is exactly 1.
                Delegate obj = DelegateTraits<Gear.GFileManager.OnResLoadQueueProgressDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnResLoadQueueProgressDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnResLoadQueueCompleteDelegate, matching the ResLoadQueue
    /// progress binder above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnResLoadQueueCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GFileManager.OnResLoadQueueCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                // The table is checked before Create, so an invalid table never reaches delegate
                // construction.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnResLoadQueueCompleteDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnProgressDelegate from the Lua arguments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnProgressDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GFileManager.OnProgressDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnProgressDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            // One value is pushed, so one result is returned.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnCompleteDelegate. This is not the GClickLogManager type of the
    /// same short name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GFileManager.OnCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                // The function and the table are combined through the two-argument Create.
                Delegate obj = DelegateTraits<Gear.GFileManager.OnCompleteDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GFileManager.OnItemCompleteDelegate, which is separate from the
    /// whole-operation OnCompleteDelegate binder above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GFileManager_OnItemCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The function-only form is used when exactly one argument is passed.
                Delegate obj = DelegateTraits<Gear.GFileManager.OnItemCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GFileManager.OnItemCompleteDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GWebManager.OnRequestTextCompleteDelegate. It is the first of two GWebManager
    /// binders, which differ only in delegate type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GWebManager_OnRequestTextCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestTextCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                // A non-table at index 2 fails through the catch block.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestTextCompleteDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Produces Gear.GWebManager.OnRequestTextErrorDelegate, the error-side counterpart of the
    /// text-complete binder above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GWebManager_OnRequestTextErrorDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestTextErrorDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestTextErrorDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            // Like every binder here, this one ends either with one pushed delegate or with a Lua
            // error raised through toluaL_exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
