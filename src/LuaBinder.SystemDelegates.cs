public static partial class LuaBinder
{
    /// <summary>
    /// Builds a System.Action delegate from a Lua function, with an optional table, and pushes it
    /// back to Lua. The attribute marks this static method as a native callback of the
    /// LuaCSFunction shape, so ahead-of-time compiled builds can still call it from the Lua
    /// runtime. Every method below follows the same steps and changes only the delegate type. A
    /// change to this flow has to be repeated in each copy, or the bindings will disagree.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action(System.IntPtr L)
    {
        // The try covers reading, creating and pushing. Any exception they throw is handed to
        // toluaL_exception instead of propagating out of the callback, and the value that call
        // returns becomes this method's result.
        try
        {
            // lua_gettop gives the number of values on the Lua stack, which is the number of
            // arguments the caller passed. It is read before anything is pushed, so the delegate
            // pushed later does not change the count that chooses the branch.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // Slot 1 is read as a function for every count. It is fetched before the branch, so
            // both paths share it, and the table path reads slot 2 in addition to it.
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // Only an exact count of 1 takes this branch, and every other count goes to the else
            // branch. For example, (f) gives count 1 and a plain delegate, and (f, t) gives 2 and
            // a delegate built with the table. (f, t, x) gives 3 and still takes the else branch,
            // and x is never read.
            if (count == 1)
            {
                // The DelegateTraits generic argument alone decides which delegate type Create
                // builds. The result is held as the base System.Delegate type because that is what
                // Push receives.
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                // Slot 2 is read as a table. It is handed to the two-argument Create overload
                // together with the function read from slot 1.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            // Follows the Lua C function convention: the return value is the number of results
            // left on the stack, here the single pushed delegate.
            return 1;
        }
        catch (System.Exception e)
        {
            // Returns toluaL_exception's value as the result of the callback, so Lua receives
            // whatever that call produces for the caught exception.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow, closed over Predicate&lt;int&gt;. That delegate type takes one int and returns
    /// bool, so the Lua function stands behind a .NET call that needs a boolean answer.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Predicate_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // An exact count of 1 builds the delegate from the function alone. Any other count,
            // including 3 or more, falls to the table branch below.
            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Predicate<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;int&gt;: a delegate that takes one int and returns nothing, built
    /// from the function in slot 1 and optionally the table in slot 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // With (f, t), count is 2, so slot 2 is read as a table and handed to Create together
            // with f.
            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<int>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Comparison&lt;int&gt;. That delegate type takes two ints and returns an int,
    /// the shape .NET sorting APIs accept for ordering two values.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Comparison_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                // The table from slot 2 is read only on this path. A one-argument call never
                // touches slot 2.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Comparison<int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Func&lt;int, int&gt;: one int in and one int out. The generic argument on
    /// DelegateTraits is the only thing that differs from the methods above.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_int_int(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<int, int>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            // One result is reported whichever branch ran, because each branch pushes exactly one
            // delegate.
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;UnityEngine.Playables.PlayableDirector&gt;, a delegate that receives
    /// a PlayableDirector and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_Playables_PlayableDirector(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.Playables.PlayableDirector>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Func&lt;UnityEngine.UI.ILayoutElement, float&gt;, which maps a layout element
    /// to a float. This is the same parameter type Unity's LayoutUtility.GetLayoutProperty takes as
    /// its property selector.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_UnityEngine_UI_ILayoutElement_float(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<UnityEngine.UI.ILayoutElement, float>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<UnityEngine.UI.ILayoutElement, float>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            // Returning 1 tells Lua that one value, the delegate, sits on top of the stack as this
            // call's result.
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;UnityEngine.EventSystems.PointerEventData&gt;, a delegate that
    /// receives pointer event data and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_EventSystems_PointerEventData(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.EventSystems.PointerEventData>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;DragPosition&gt;. DragPosition is used as it stands, with no
    /// namespace qualifier.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_DragPosition(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // Only a count of exactly 1 gives the function-only delegate. Passing a second
            // argument always routes through the table check in the else branch.
            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<DragPosition>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<DragPosition>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;UnityEngine.Vector2&gt;, a delegate taking one Vector2 and returning
    /// nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_Vector2(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector2>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector2>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;UnityEngine.Vector3&gt;, a delegate taking one Vector3 and returning
    /// nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_Vector3(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector3>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.Vector3>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;UnityEngine.Font&gt;, a delegate that receives a Font and returns
    /// nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_Font(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.Font>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.Font>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Func&lt;UnityEngine.LogType, object, bool&gt;. This delegate takes a log type
    /// and an object and returns bool, so it is the first binding here with two inputs plus a
    /// result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_UnityEngine_LogType_object_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<UnityEngine.LogType, object, bool>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                // With (f, t) the table becomes part of the created delegate's construction. With
                // (f) alone this line is never reached.
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<UnityEngine.LogType, object, bool>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;bool&gt;, a delegate taking one bool and returning nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<bool>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<bool>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Func&lt;bool&gt;, which takes no arguments and returns bool. The count check
    /// below refers only to the Lua-side arguments of this constructor call, not to the delegate's
    /// own parameters.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_bool(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<bool>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<bool>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Action&lt;UnityEngine.AsyncOperation&gt;, a delegate that receives an
    /// AsyncOperation and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Action_UnityEngine_AsyncOperation(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Action<UnityEngine.AsyncOperation>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for Func&lt;Dictionary&lt;string, string&gt;&gt;, a delegate with no parameters
    /// that returns a string-to-string dictionary.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int System_Func_System_Collections_Generic_Dictionary_string_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<System.Collections.Generic.Dictionary<string, string>>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<System.Func<System.Collections.Generic.Dictionary<string, string>>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            // As in every binding here, the result count is fixed at 1 no matter how many
            // arguments Lua passed.
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityEngine.AndroidJavaRunnable, a parameterless, void delegate type named
    /// directly rather than through System.Action.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AndroidJavaRunnable(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // A call with just the function yields a delegate without a table. Any other argument
            // count reads slot 2 as a table.
            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.AndroidJavaRunnable>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.AndroidJavaRunnable>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityEngine.AI.NavMesh.OnNavMeshPreUpdate, a parameterless, void delegate type
    /// nested in NavMesh.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityEngine.UI.InputField.OnValidateInput. In Unity's API that delegate takes
    /// the text, a char index and the added char, and returns a char.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // Argument order matters: the function must be in slot 1 and the optional table in
            // slot 2. Swapping them would send the table to CheckLuaFunction.
            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.UI.InputField.OnValidateInput>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityEngine.Video.VideoPlayer.EventHandler, whose signature in Unity's API
    /// takes the source VideoPlayer and returns nothing.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_EventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.EventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for VideoPlayer.ErrorEventHandler, which in Unity's API takes the source player
    /// and an error message string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_ErrorEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.ErrorEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for VideoPlayer.TimeEventHandler, which in Unity's API takes the source player and
    /// a time in seconds as a double.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_TimeEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.TimeEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for VideoPlayer.FrameReadyEventHandler, which in Unity's API takes the source
    /// player and a frame index as a long.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Video_VideoPlayer_FrameReadyEventHandler(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // Exactly one argument selects the function-only Create overload. Two or more select
            // the overload that also takes the table.
            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Video.VideoPlayer.FrameReadyEventHandler>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityEngine.Events.UnityAction, the parameterless, void delegate from Unity's
    /// event system.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityAction&lt;Scene, LoadSceneMode&gt;. It has the same parameter list as
    /// handlers for Unity's SceneManager.sceneLoaded event.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityAction&lt;Scene&gt;, the parameter list used by
    /// SceneManager.sceneUnloaded handlers in Unity's API.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityAction&lt;Scene, Scene&gt;, the parameter list used by
    /// SceneManager.activeSceneChanged handlers in Unity's API.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for a three-parameter UnityAction over a MediaPlayer, a MediaPlayerEvent.EventType
    /// and an ErrorCode. The long method name spells out each type argument, joined by underscores.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // As elsewhere, count 1 builds from the function alone. Any count other than 1
            // requires slot 2 to be a table.
            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Same flow for UnityAction&lt;string, string&gt;, a delegate taking two strings and returning
    /// nothing. It is the last binding in this part of LuaBinder.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int UnityEngine_Events_UnityAction_string_string(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 1);

            // A call shaped (f) lands here, and (f, t) or anything longer goes to the table
            // branch. Both paths push exactly one delegate.
            if (count == 1)
            {
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string, string>>.Create(func);
                LuaInterface.ToLua.Push(L, obj);
            }
            else
            {
                LuaInterface.LuaTable self = LuaInterface.ToLua.CheckLuaTable(L, 2);
                System.Delegate obj = LuaInterface.DelegateTraits<UnityEngine.Events.UnityAction<string, string>>.Create(func, self);
                LuaInterface.ToLua.Push(L, obj);
            }
            return 1;
        }
        catch (System.Exception e)
        {
            // Any failure in reading slots 1 and 2, creating or pushing ends here, with
            // toluaL_exception's value returned in place of the result count.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
