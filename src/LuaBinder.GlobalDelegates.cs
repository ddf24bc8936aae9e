/*
 * Builds C# delegates from Lua functions. Every method here is a Lua-callable function that reads
 * a Lua function, and optionally a table, from the Lua stack and turns them into one concrete
 * delegate type through DelegateTraits<T>.Create. The new delegate is pushed back as the single
 * return value, so Lua code can pass it wherever C# expects that delegate type. The methods share
 * one shape and no fields, and differ only in the delegate type given as the generic argument.
 * Errors raised while reading arguments, creating or pushing the delegate are caught and turned
 * into a Lua error by LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public static partial class LuaBinder
{
    /// <summary>
    /// Factory for DOTween's DOGetter&lt;Rect&gt; delegate. The attribute marks it as a native
    /// LuaCSFunction callback, which AOT targets such as IL2CPP need in order to call a static
    /// method from native code. Slot 1 is validated with CheckLuaFunction before the count is
    /// tested, so the function argument is checked whatever the count. With one argument the
    /// delegate wraps only the function; with two or more, slot 2 must be a table that Create
    /// receives alongside the function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Rect(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments Lua passed, nils included: a call with (fn,
            // nil) yields 2 and takes the table branch.
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                // Reached for any count other than 1. A call with (fn, self, x) has count 3, binds
                // self as the table and leaves x unread.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Rect>>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            // Lua reads this as the number of results; exactly one value, the delegate, was pushed
            // above.
            return 1;
        }
        catch (Exception e)
        {
            // Exceptions from the checks, Create or Push are turned into a Lua error here instead
            // of crossing the native boundary; the call's return value goes straight back to the
            // Lua runtime.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same two-shape factory for DOTween's DOSetter&lt;Rect&gt;: one argument gives a delegate
    /// over the bare Lua function, two or more require a table in slot 2 that Create receives
    /// alongside it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Rect(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Rect>>.Create(arg0, arg1);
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
    /// Getter factory for RectOffset, matching the Rect version step for step. Only the generic
    /// type argument given to DelegateTraits differs, so a change to the pattern must be copied to
    /// both.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>>.Create(arg0, arg1);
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
    /// Setter counterpart for RectOffset; it returns the same single result and shares no state
    /// with the getter factory above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>>.Create(arg0, arg1);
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
    /// Wraps a Lua function, with an optional table, as a GNetManager.OnConnectedDelegate and
    /// pushes it as the single result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GNetManager_OnConnectedDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GNetManager.OnConnectedDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GNetManager.OnConnectedDelegate>.Create(arg0, arg1);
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
    /// Disconnect counterpart of the factory above. On the exception path it returns whatever
    /// toluaL_exception gives, so Lua sees an error instead of a pushed delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GNetManager_OnDisconnectDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GNetManager.OnDisconnectDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GNetManager.OnDisconnectDelegate>.Create(arg0, arg1);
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
    /// Factory for GNetManager.OnResponseDelegate. Because CheckLuaFunction runs before the count
    /// test, a call whose first argument fails that check never reaches either Create branch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GNetManager_OnResponseDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GNetManager.OnResponseDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GNetManager.OnResponseDelegate>.Create(arg0, arg1);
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
    /// Builds a GBaseLoader.OnLoadProgressDelegate. With arguments (fn) the count is 1 and
    /// Create(fn) is used; with (fn, tbl) the count is 2 and Create(fn, tbl) is used.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GBaseLoader_OnLoadProgressDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GBaseLoader.OnLoadProgressDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GBaseLoader.OnLoadProgressDelegate>.Create(arg0, arg1);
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
    /// Factory for GBaseLoader.OnLoadCompleteDelegate. The locals arg0 and arg1 only feed Create,
    /// so the delegate is the one thing this call hands back to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GBaseLoader_OnLoadCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GBaseLoader.OnLoadCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GBaseLoader.OnLoadCompleteDelegate>.Create(arg0, arg1);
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
    /// Error-callback factory for GBaseLoader, same shape as its two siblings above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GBaseLoader_OnLoadErrorDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GBaseLoader.OnLoadErrorDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GBaseLoader.OnLoadErrorDelegate>.Create(arg0, arg1);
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
    /// First of the GResManager factories. Every one of them accepts (function) or (function,
    /// table) and pushes one delegate of the named nested type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnCompleteDelegate>.Create(arg0, arg1);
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
    /// Creates a GResManager.OnLoadItemCompleteDelegate. The two locals named obj live in disjoint
    /// branches, and both end in the same ToLua.Push call.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadItemCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadItemCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadItemCompleteDelegate>.Create(arg0, arg1);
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
    /// Progress delegate factory for GResManager. Arguments past the second, if any, stay on the
    /// stack untouched and are not validated.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadItemsProgressDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadItemsProgressDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadItemsProgressDelegate>.Create(arg0, arg1);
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
    /// Builds GResManager.OnErrorDelegate. The try block covers the argument checks, delegate
    /// creation and the push, so a failure at any of these steps ends in toluaL_exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnErrorDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnErrorDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnErrorDelegate>.Create(arg0, arg1);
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
    /// Factory for GResManager.OnLoadAssetCompleteDelegate, selected by the generic argument to
    /// DelegateTraits; the Lua-side call shape is the same as for the other factories here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadAssetCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadAssetCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadAssetCompleteDelegate>.Create(arg0, arg1);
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
    /// Wraps the Lua function for GResManager.OnLoadAllAssetCompleteDelegate. With count 1 no table
    /// is read, so the delegate is created from the function alone.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadAllAssetCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadAllAssetCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadAllAssetCompleteDelegate>.Create(arg0, arg1);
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
    /// Factory for GResManager.OnLoadPrefabCompleteDelegate; the table, when given, is passed as
    /// the second argument of Create together with the function.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadPrefabCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadPrefabCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadPrefabCompleteDelegate>.Create(arg0, arg1);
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
    /// Builds GResManager.OnLoadSpriteCompleteDelegate and returns it to Lua as one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadSpriteCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadSpriteCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadSpriteCompleteDelegate>.Create(arg0, arg1);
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
    /// Factory for GResManager.OnLoadAllSpriteInAtlasCompleteDelegate. Its method name follows the
    /// same rule as the others: the delegate's qualified name with dots replaced by underscores.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadAllSpriteInAtlasCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadAllSpriteInAtlasCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadAllSpriteInAtlasCompleteDelegate>.Create(arg0, arg1);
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
    /// Builds GResManager.OnLoadTexture2DCompleteDelegate. Renaming the nested delegate type means
    /// changing both Create calls here, since each names it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadTexture2DCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadTexture2DCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadTexture2DCompleteDelegate>.Create(arg0, arg1);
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
    /// Factory for GResManager.OnLoadAnimationClipCompleteDelegate, taking a single function or a
    /// function plus table, as in the rest.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadAnimationClipCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadAnimationClipCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadAnimationClipCompleteDelegate>.Create(arg0, arg1);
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
    /// Creates GResManager.OnLoadScriptableObjectCompleteDelegate. The count is read once at the
    /// top and not rechecked after CheckLuaFunction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadScriptableObjectCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadScriptableObjectCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadScriptableObjectCompleteDelegate>.Create(arg0, arg1);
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
    /// Factory for GResManager.OnLoadMeshCompleteDelegate, pushing the new delegate as its only
    /// result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadMeshCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadMeshCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadMeshCompleteDelegate>.Create(arg0, arg1);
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
    /// Factory for GResManager.OnLoadMaterialCompleteDelegate. Like the mesh one above, it returns
    /// 1 only on the success path.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadMaterialCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadMaterialCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadMaterialCompleteDelegate>.Create(arg0, arg1);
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
    /// Builds GResManager.OnLoadAudioClipCompleteDelegate from a Lua function and an optional
    /// table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadAudioClipCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadAudioClipCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadAudioClipCompleteDelegate>.Create(arg0, arg1);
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
    /// Last GResManager factory, for OnLoadFontCompleteDelegate, with the same argument rules.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GResManager_OnLoadFontCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GResManager.OnLoadFontCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GResManager.OnLoadFontCompleteDelegate>.Create(arg0, arg1);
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
    /// Factory for TexturePackerManager.OnAssetPackCompleteDelegate, using the same
    /// one-or-two-argument rules.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int TexturePackerManager_OnAssetPackCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<TexturePackerManager.OnAssetPackCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<TexturePackerManager.OnAssetPackCompleteDelegate>.Create(arg0, arg1);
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
    /// Builds the HUDManager.OnCreateMeshComplete delegate. Unlike most types here it carries no
    /// Delegate suffix, and the method name copies it as it stands.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HUDManager_OnCreateMeshComplete(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<HUDManager.OnCreateMeshComplete>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<HUDManager.OnCreateMeshComplete>.Create(arg0, arg1);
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
    /// Factory for GLoaderQueue.OnLoadCompleteDelegate; its OnLoadErrorDelegate sibling sits in
    /// LuaBinder.PreLoad.cs.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GLoaderQueue_OnLoadCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GLoaderQueue.OnLoadCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GLoaderQueue.OnLoadCompleteDelegate>.Create(arg0, arg1);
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
    /// Factory for GLoaderQueue.OnLoadProgressDelegate. When a table argument is given, Create
    /// receives both the function and that table.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GLoaderQueue_OnLoadProgressDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<GLoaderQueue.OnLoadProgressDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<GLoaderQueue.OnLoadProgressDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
