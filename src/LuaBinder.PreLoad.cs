/*
 * Holds two kinds of Lua-callable functions on the same partial LuaBinder class. The first group,
 * like the delegate factories in LuaBinder.GlobalDelegates.cs, turns a Lua function and an
 * optional table into a specific C# delegate and pushes it back. The second group, the LuaOpen_
 * methods, register one UnityEngine type's wrapper inside the UnityEngine module between
 * BeginPreModule and EndPreModule, and finish with that type's metatable reference. None of them
 * keep state of their own, and every one routes exceptions to toluaL_exception.
 */
using System;
using LuaInterface;

public static partial class LuaBinder
{
    /// <summary>
    /// Error delegate factory for GLoaderQueue. With (fn) it wraps the function only; with (fn,
    /// tbl) it also binds the table; further arguments are ignored.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GLoaderQueue_OnLoadErrorDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GLoaderQueue.OnLoadErrorDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GLoaderQueue.OnLoadErrorDelegate>.Create(arg0, arg1);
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
    /// First of three factories for a nested WNDENUMPROC delegate type, each declared on a
    /// different class; the generic argument to DelegateTraits picks which class's type is built.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PCSdkWan360_WNDENUMPROC(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<PCSdkWan360.WNDENUMPROC>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<PCSdkWan360.WNDENUMPROC>.Create(arg0, arg1);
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
    /// Second WNDENUMPROC factory. The three are separate methods because each nested delegate is a
    /// distinct type, even though they share a name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PCSdkWanwf_WNDENUMPROC(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<PCSdkWanwf.WNDENUMPROC>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<PCSdkWanwf.WNDENUMPROC>.Create(arg0, arg1);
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
    /// Third WNDENUMPROC factory, with the same argument handling as the two above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PCSdkThunder_WNDENUMPROC(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<PCSdkThunder.WNDENUMPROC>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<PCSdkThunder.WNDENUMPROC>.Create(arg0, arg1);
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
    /// Factory for PublishManager.OnInitComplete, returning the new delegate as one Lua result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int PublishManager_OnInitComplete(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<PublishManager.OnInitComplete>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<PublishManager.OnInitComplete>.Create(arg0, arg1);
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
    /// Factory for UIRoot.OnChangeScreenSizeComplete: a count of 1 uses the function alone; a count
    /// of 2 or more uses the function plus a table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UIRoot_OnChangeScreenSizeComplete(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<UIRoot.OnChangeScreenSizeComplete>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<UIRoot.OnChangeScreenSizeComplete>.Create(arg0, arg1);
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
    /// Factory for AtlasManager.OnGetAtlasComplete, following the same
    /// function-or-function-plus-table pattern.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AtlasManager_OnGetAtlasComplete(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<AtlasManager.OnGetAtlasComplete>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<AtlasManager.OnGetAtlasComplete>.Create(arg0, arg1);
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
    /// Factory for the nested LogCallbackDelegate type. A delegate handed back from here can be
    /// passed anywhere C# expects that type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BuglyAgent_LogCallbackDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<BuglyAgent.LogCallbackDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<BuglyAgent.LogCallbackDelegate>.Create(arg0, arg1);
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
    /// Last delegate factory, for MapClickDispatcher.OnRayCastResultsDelegate, before the module
    /// openers below.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MapClickDispatcher_OnRayCastResultsDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<MapClickDispatcher.OnRayCastResultsDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<MapClickDispatcher.OnRayCastResultsDelegate>.Create(arg0, arg1);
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
    /// Opens UnityEngine.MeshRenderer for Lua. LuaState.Get maps the raw pointer back to its
    /// managed LuaState. BeginPreModule and EndPreModule bracket the registration so that the
    /// wrapper's class lands in the UnityEngine module, and the metatable reference is read only
    /// after Register, where the class is set up. The method returns 1 to report one result on the
    /// Lua stack.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_MeshRenderer(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_MeshRendererWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.MeshRenderer));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            // Errors from any of the steps above become a Lua error instead of a result.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same open sequence for UnityEngine.BoxCollider: begin the UnityEngine module, register the
    /// wrapper, fetch the type's metatable reference, and end the module with it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_BoxCollider(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_BoxColliderWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.BoxCollider));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.MeshCollider. The module name passed to BeginPreModule and the type passed
    /// to GetMetaReference must match the wrapper registered between them.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_MeshCollider(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_MeshColliderWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.MeshCollider));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.SphereCollider for Lua in the same four steps.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_SphereCollider(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_SphereColliderWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.SphereCollider));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.CharacterController. As with the colliders, the module name is the type's
    /// namespace, UnityEngine.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_CharacterController(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_CharacterControllerWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.CharacterController));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.CapsuleCollider through its wrapper's Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_CapsuleCollider(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_CapsuleColliderWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.CapsuleCollider));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.Animation. The state object is fetched per call from the pointer rather
    /// than stored in a field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_Animation(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.Animation));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.AnimationClip and ends with its metatable reference as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_AnimationClip(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationClipWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.AnimationClip));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.AnimationState in the UnityEngine module.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_AnimationState(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_AnimationStateWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.AnimationState));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.BlendWeights through the same begin, register, reference and end sequence.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_BlendWeights(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_BlendWeightsWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.BlendWeights));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.RenderTexture, pairing BeginPreModule with EndPreModule around its
    /// wrapper's Register.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_RenderTexture(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_RenderTextureWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.RenderTexture));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Opens UnityEngine.Rigidbody. Adding another type means writing a new method with its own
    /// wrapper class and typeof, following this same shape.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LuaOpen_UnityEngine_Rigidbody(IntPtr L)
    {
        try
        {
            LuaState state = LuaState.Get(L);
            state.BeginPreModule("UnityEngine");
            UnityEngine_RigidbodyWrap.Register(state);
            int reference = state.GetMetaReference(typeof(UnityEngine.Rigidbody));
            state.EndPreModule(L, reference);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
