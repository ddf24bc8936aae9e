/*
 * Builds C# delegates from Lua functions so that Lua scripts can hand callbacks to C# code that
 * expects typed delegates: GWebManager request callbacks, an AVPro Video frame callback, DOTween
 * tween callbacks, and DOTween getter/setter pairs for numeric, string and Unity value types. Each
 * method is a native-callable entry point that Lua invokes with a state pointer. It reads a Lua
 * function from stack slot 1 and, when more than one argument was passed, a table from slot 2. It
 * passes them to DelegateTraits<T>.Create and pushes the resulting delegate back as the single
 * return value. The methods share no state and differ only in the delegate type T.
 */
using System;
using LuaInterface;

public static partial class LuaBinder
{
    /// <summary>
    /// MonoPInvokeCallback lets ahead-of-time compiled builds expose this static method as a native
    /// function pointer that the Lua C side can call. The signature must keep matching
    /// LuaCSFunction: one IntPtr state in, one int result count out.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GWebManager_OnRequestSpriteCompleteDelegate(IntPtr L)
    {
        // All work stays inside the try because an exception must not unwind through the native
        // Lua frames that called in; the catch below turns it into a Lua error instead.
        try
        {
            // lua_gettop returns how many values sit on the stack, which on entry is the number of
            // Lua arguments. For example, calling with (fn) gives 1 and calling with (fn, tbl)
            // gives 2.
            int count = LuaDLL.lua_gettop(L);
            // Slot 1 is read before the count is tested, so even a call with no arguments goes
            // through this check first, and the first argument is always taken as a Lua function
            // in both branches.
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            // Exactly one argument selects the function-only form. Any other count, including
            // three or more, takes the else branch, which reads only slot 2 and silently ignores
            // anything after it.
            if (count == 1)
            {
                // The type argument of DelegateTraits is the only thing that decides which
                // delegate type is produced. It is also the only difference between this method
                // and every other one in the file.
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestSpriteCompleteDelegate>.Create(arg0);
                // The delegate is pushed as a userdata-like value the Lua caller receives; nothing
                // else is left on the stack by this path.
                ToLua.Push(L, obj);
            }
            else
            {
                // With two or more arguments, slot 2 is read through the table-checking call, so
                // the caller must pass a table there, not a number, string or nil.
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                // The two-argument Create keeps the table alongside the function, so the delegate
                // is tied to both values rather than to the bare function as in the branch above.
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestSpriteCompleteDelegate>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            // Returning 1 tells Lua that exactly one value was pushed; this must stay in step with
            // the single Push in whichever branch ran.
            return 1;
        }
        catch (Exception e)
        {
            // toluaL_exception reports the managed exception to Lua, and its return value is
            // handed straight back, so the Lua caller sees an error instead of a delegate.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same argument rules as the method above, for the texture-error delegate type; any change to
    /// how slots 1 and 2 are read has to be repeated in each of these copies.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GWebManager_OnRequestTextureErrorDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            // As in every method here, a non-function first argument stops the call before a
            // delegate of this type is created.
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestTextureErrorDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestTextureErrorDelegate>.Create(arg0, arg1);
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
    /// Produces the texture-complete delegate type with the identical one-or-two-argument handling.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int Gear_GWebManager_OnRequestTextureCompleteDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            // Traced: Lua passes (fn) → count is 1 → Create(fn); Lua passes (fn, t) → count is 2 →
            // t is read from slot 2 → Create(fn, t).
            if (count == 1)
            {
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestTextureCompleteDelegate>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<Gear.GWebManager.OnRequestTextureCompleteDelegate>.Create(arg0, arg1);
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
    /// Produces AVPro Video's MediaPlayer.ProcessExtractedFrame delegate; only the Lua function and
    /// optional table are read here, and no frame data passes through this method.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                // The table argument is read after the function, so an error in slot 1 is reported
                // before slot 2 is ever looked at.
                Delegate obj = DelegateTraits<RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame>.Create(arg0, arg1);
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
    /// Wraps a Lua function as DOTween's parameterless TweenCallback, the type DOTween uses for
    /// tween events such as completion.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_TweenCallback(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.TweenCallback>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.TweenCallback>.Create(arg0, arg1);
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
    /// Needs its own method because DelegateTraits is resolved per closed generic type, so
    /// TweenCallback and TweenCallback&lt;int&gt; cannot share one entry point even though the
    /// stack handling is identical.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_TweenCallback_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                // The resulting delegate takes one Int32 argument when DOTween invokes it, unlike
                // the parameterless callback above.
                Delegate obj = DelegateTraits<DG.Tweening.TweenCallback<System.Int32>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.TweenCallback<System.Int32>>.Create(arg0, arg1);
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
    /// DOTween getters return the current value of a tweened property and setters receive each new
    /// value; each value type therefore gets a matching getter/setter pair, starting here with
    /// float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_float(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.Single>>.Create(arg0, arg1);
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
    /// Setter half of the float pair; a tween built from Lua typically needs both this and the
    /// getter above, created through separate calls.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_float(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.Single>>.Create(arg0, arg1);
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
    /// Getter for double; kept distinct from the float version because DOGetter&lt;double&gt; and
    /// DOGetter&lt;float&gt; are different delegate types.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_double(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.Double>>.Create(arg0, arg1);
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
    /// Setter for double, handled exactly like the float setter apart from the type argument.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_double(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.Double>>.Create(arg0, arg1);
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
    /// Getter for Int32, the same type argument as the TweenCallback&lt;int&gt; method but a
    /// different generic delegate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.Int32>>.Create(arg0, arg1);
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
    /// Setter for Int32; the branch chosen depends only on the argument count, not on what type
    /// slot 2 holds.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_int(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.Int32>>.Create(arg0, arg1);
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
    /// Getter for UInt32; the unsigned variants have their own methods because each closed generic
    /// type needs its own DelegateTraits instantiation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_uint(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt32>>.Create(arg0, arg1);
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
    /// Setter for UInt32.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_uint(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt32>>.Create(arg0, arg1);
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
    /// Getter for Int64.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_long(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.Int64>>.Create(arg0, arg1);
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
    /// Setter for Int64; like all the others, it returns a fresh delegate per call and stores
    /// nothing in this class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_long(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.Int64>>.Create(arg0, arg1);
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
    /// Getter for UInt64.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_ulong(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.UInt64>>.Create(arg0, arg1);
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
    /// Setter for UInt64.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_ulong(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.UInt64>>.Create(arg0, arg1);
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
    /// Getter for String, the only reference type among the getter/setter pairs; the argument
    /// handling is unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_string(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<System.String>>.Create(arg0, arg1);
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
    /// Setter for String.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_string(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<System.String>>.Create(arg0, arg1);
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
    /// Getter for Unity's Vector2 struct.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector2(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector2>>.Create(arg0, arg1);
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
    /// Setter for Vector2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector2(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector2>>.Create(arg0, arg1);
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
    /// Getter for Vector3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector3(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector3>>.Create(arg0, arg1);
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
    /// Setter for Vector3.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector3(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector3>>.Create(arg0, arg1);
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
    /// Getter for Vector4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Vector4(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Vector4>>.Create(arg0, arg1);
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
    /// Setter for Vector4.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Vector4(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Vector4>>.Create(arg0, arg1);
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
    /// Getter for Quaternion, used when rotations are tweened through DOTween from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Quaternion(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Quaternion>>.Create(arg0, arg1);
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
    /// Setter for Quaternion.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Quaternion(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Quaternion>>.Create(arg0, arg1);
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
    /// Getter for Unity's Color struct.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOGetter_UnityEngine_Color(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOGetter<UnityEngine.Color>>.Create(arg0, arg1);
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
    /// Setter for Color, the last pair; a new value type would need another pair in this same
    /// shape, with only the type argument changed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DG_Tweening_Core_DOSetter_UnityEngine_Color(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(arg0);
                ToLua.Push(L, obj);
            }
            else
            {
                LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
                Delegate obj = DelegateTraits<DG.Tweening.Core.DOSetter<UnityEngine.Color>>.Create(arg0, arg1);
                ToLua.Push(L, obj);
            }

            return 1;
        }
        catch (Exception e)
        {
            // As in every method here, the error path returns whatever toluaL_exception gives
            // back, rather than 1, so no delegate reaches the Lua caller.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
