/*
 * Turns script functions into typed delegates for tweening and engine callbacks, and lets the
 * script side test for and receive such delegates. For each delegate type there is a public
 * factory method, a Check_ method and a Push_ method, plus a nested wrapper class derived from
 * LuaDelegate whose Call and CallWithSelf methods become the delegate body. A factory returns a
 * stub delegate when no function is given. Otherwise it binds Call when flag is false, or
 * CallWithSelf with the given table when flag is true, and then records the bound method's
 * MethodInfo on the wrapper. When the delegate fires, the wrapper pushes self first if it has one,
 * then the arguments in declaration order, runs the function, and for getter types reads one
 * result back before ending the call.
 */
using System;
using LuaInterface;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public partial class DelegateFactory
{
    /// <summary>
    /// Chooses one of three DOGetter&lt;Color&gt; delegates. A null func wins over flag, so a null
    /// func with flag true still yields the stub. Otherwise flag alone decides between Call and
    /// CallWithSelf, and self reaches the wrapper only on the flag-true path. Example: func set,
    /// self set, flag false gives a delegate bound to Call, and self is ignored.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Color> DG_Tweening_Core_DOGetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        // Without a script function the caller still gets a non-null delegate, so code that
        // invokes the getter needs no null check and simply reads a neutral value.
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Color> fn = delegate ()
            {
                // default(Color) has r, g, b and a all equal to 0, so a reader of this stub sees
                // transparent black.
                return default(UnityEngine.Color);
            };

            return fn;
        }
        else if (!flag)
        {
            // The one-argument constructor gives the wrapper no self table, which matches Call,
            // since Call pushes no self.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func);
            // Converting the method group to the delegate type binds the delegate to this wrapper
            // instance, so the wrapper and the function it holds stay reachable for as long as the
            // delegate does.
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.Call;
            // Delegate.Method here is the MethodInfo of the wrapper's Call. Every non-stub path in
            // this file stores it on the wrapper's method field right after binding.
            target.method = result.Method;
            return result;
        }
        else
        {
            // The two-argument constructor keeps self next to func; CallWithSelf later pushes it
            // ahead of any other argument.
            DG_Tweening_Core_DOGetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.Color> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    /// <summary>
    /// Reports whether the value at stack index pos of state L can serve as a
    /// DOGetter&lt;Color&gt;. The test goes to TypeChecker with the closed generic type, which is
    /// why each type argument, such as Rect, has its own Check_ method.
    /// </summary>
    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Color>), L, pos);
    }

    /// <summary>
    /// Hands an existing DOGetter&lt;Color&gt; to ToLua.Push for state L; this method adds no
    /// wrapping and no null handling of its own.
    /// </summary>
    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Color(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Uses the same three-way choice as the Color getter, but because a setter returns nothing,
    /// the stub just accepts the color.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Color> DG_Tweening_Core_DOSetter_UnityEngine_Color(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The empty body means that, with no script function, colors written through this
            // setter are dropped.
            DG.Tweening.Core.DOSetter<UnityEngine.Color> fn = delegate (UnityEngine.Color param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func);
            // Call takes the Color to forward as its parameter, so it matches DOSetter<Color> and
            // can be bound directly.
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Color_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(func, self);
            // CallWithSelf keeps the same single Color parameter; self comes from the wrapper and
            // not from the caller.
            DG.Tweening.Core.DOSetter<UnityEngine.Color> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Color>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Color(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Color> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This is the Rect variant of the getter factory; only the value type and the wrapper class
    /// differ from the Color version.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.Rect> DG_Tweening_Core_DOGetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> fn = delegate ()
            {
                // default(Rect) has x, y, width and height all equal to 0, so the stub reports an
                // empty rectangle at the origin.
                return default(UnityEngine.Rect);
            };

            return fn;
        }
        else if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(func, self);
            // As in every factory here, self reaches the wrapper only on the flag-true branch.
            DG.Tweening.Core.DOGetter<UnityEngine.Rect> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.Rect>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_Rect(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This is the Rect setter factory. With func null the stub ignores the rectangle; otherwise
    /// flag selects Call or CallWithSelf as in the other factories.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.Rect> DG_Tweening_Core_DOSetter_UnityEngine_Rect(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> fn = delegate (UnityEngine.Rect param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.Rect> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    /// <summary>
    /// The check is against DOSetter&lt;Rect&gt; exactly, so a getter delegate of the same type
    /// argument is judged separately by its own Check_ method.
    /// </summary>
    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.Rect>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_Rect(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.Rect> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// RectOffset is a class, so unlike the Color and Rect getters, the stub here returns a null
    /// reference instead of a default struct.
    /// </summary>
    public DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> fn = delegate ()
            {
                // Anything that reads through the stub receives null and has to allow for it
                // before using the offset.
                return null;
            };

            return fn;
        }
        else if (!flag)
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOGetter<UnityEngine.RectOffset>), L, pos);
    }

    void Push_DG_Tweening_Core_DOGetter_UnityEngine_RectOffset(System.IntPtr L, DG.Tweening.Core.DOGetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// In the RectOffset setter factory the stub accepts any reference, including null, and does
    /// nothing with it.
    /// </summary>
    public DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> fn = delegate (UnityEngine.RectOffset param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event target = new DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(func, self);
            DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.Core.DOSetter<UnityEngine.RectOffset>), L, pos);
    }

    void Push_DG_Tweening_Core_DOSetter_UnityEngine_RectOffset(System.IntPtr L, DG.Tweening.Core.DOSetter<UnityEngine.RectOffset> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// TweenCallback has no parameters and no return value, so the stub is an empty body and the
    /// wrappers push at most the self table.
    /// </summary>
    public DG.Tweening.TweenCallback DG_Tweening_TweenCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.TweenCallback fn = delegate ()
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            // This wrapper's Call goes through func.Call instead of the BeginPCall, PCall and
            // EndPCall sequence that CallWithSelf uses.
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func);
            DG.Tweening.TweenCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_TweenCallback_Event target = new DG_Tweening_TweenCallback_Event(func, self);
            DG.Tweening.TweenCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_DG_Tweening_TweenCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback), L, pos);
    }

    void Push_DG_Tweening_TweenCallback(System.IntPtr L, DG.Tweening.TweenCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// For TweenCallback&lt;int&gt;, the int given to the delegate is the only value forwarded to
    /// the script function, after self on the flag-true path.
    /// </summary>
    public DG.Tweening.TweenCallback<int> DG_Tweening_TweenCallback_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            DG.Tweening.TweenCallback<int> fn = delegate (int param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func);
            DG.Tweening.TweenCallback<int> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DG_Tweening_TweenCallback_int_Event target = new DG_Tweening_TweenCallback_int_Event(func, self);
            DG.Tweening.TweenCallback<int> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    /// <summary>
    /// The check names TweenCallback&lt;int&gt;, which is a different type from the parameterless
    /// TweenCallback checked above.
    /// </summary>
    bool Check_DG_Tweening_TweenCallback_int(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(DG.Tweening.TweenCallback<int>), L, pos);
    }

    void Push_DG_Tweening_TweenCallback_int(System.IntPtr L, DG.Tweening.TweenCallback<int> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// For ReapplyDrivenProperties, the delegate receives a RectTransform, and the wrapper passes
    /// it through unchanged as the function's argument.
    /// </summary>
    public UnityEngine.RectTransform.ReapplyDrivenProperties UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.RectTransform.ReapplyDrivenProperties fn = delegate (UnityEngine.RectTransform param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_RectTransform_ReapplyDrivenProperties_Event target = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func, self);
            UnityEngine.RectTransform.ReapplyDrivenProperties result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), L, pos);
    }

    void Push_UnityEngine_RectTransform_ReapplyDrivenProperties(System.IntPtr L, UnityEngine.RectTransform.ReapplyDrivenProperties o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// For CameraCallback, the delegate receives the Camera, which is forwarded as the single
    /// argument, after self when flag is set.
    /// </summary>
    public UnityEngine.Camera.CameraCallback UnityEngine_Camera_CameraCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Camera.CameraCallback fn = delegate (UnityEngine.Camera param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func);
            UnityEngine.Camera.CameraCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Camera_CameraCallback_Event target = new UnityEngine_Camera_CameraCallback_Event(func, self);
            UnityEngine.Camera.CameraCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_UnityEngine_Camera_CameraCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Camera.CameraCallback), L, pos);
    }

    void Push_UnityEngine_Camera_CameraCallback(System.IntPtr L, UnityEngine.Camera.CameraCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// AdvertisingIdentifierCallback carries three values: a string, a bool and a string. The
    /// wrappers forward them in that order, so the script function sees them as its first three
    /// arguments, or as arguments two to four after self.
    /// </summary>
    public UnityEngine.Application.AdvertisingIdentifierCallback UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub accepts all three values and ignores them, so a missing function quietly
            // drops the callback's data.
            UnityEngine.Application.AdvertisingIdentifierCallback fn = delegate (string param0, bool param1, string param2)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func);
            UnityEngine.Application.AdvertisingIdentifierCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Application_AdvertisingIdentifierCallback_Event target = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func, self);
            UnityEngine.Application.AdvertisingIdentifierCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), L, pos);
    }

    void Push_UnityEngine_Application_AdvertisingIdentifierCallback(System.IntPtr L, UnityEngine.Application.AdvertisingIdentifierCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// LowMemoryCallback has no parameters. As with TweenCallback, its wrapper's Call uses
    /// func.Call directly.
    /// </summary>
    public UnityEngine.Application.LowMemoryCallback UnityEngine_Application_LowMemoryCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Application.LowMemoryCallback fn = delegate ()
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func);
            UnityEngine.Application.LowMemoryCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Application_LowMemoryCallback_Event target = new UnityEngine_Application_LowMemoryCallback_Event(func, self);
            UnityEngine.Application.LowMemoryCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_UnityEngine_Application_LowMemoryCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LowMemoryCallback), L, pos);
    }

    void Push_UnityEngine_Application_LowMemoryCallback(System.IntPtr L, UnityEngine.Application.LowMemoryCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// LogCallback passes two strings and a LogType, and the wrappers keep that order when
    /// forwarding them.
    /// </summary>
    public UnityEngine.Application.LogCallback UnityEngine_Application_LogCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores the strings and the LogType, so log callbacks reaching it have no
            // effect.
            UnityEngine.Application.LogCallback fn = delegate (string param0, string param1, UnityEngine.LogType param2)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func);
            UnityEngine.Application.LogCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_Application_LogCallback_Event target = new UnityEngine_Application_LogCallback_Event(func, self);
            UnityEngine.Application.LogCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_UnityEngine_Application_LogCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Application.LogCallback), L, pos);
    }

    void Push_UnityEngine_Application_LogCallback(System.IntPtr L, UnityEngine.Application.LogCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// This is the Action&lt;bool&gt; factory; the stub drops the bool it receives.
    /// </summary>
    public System.Action<bool> System_Action_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<bool> fn = delegate (bool param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func);
            System.Action<bool> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_bool_Event target = new System_Action_bool_Event(func, self);
            System.Action<bool> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_System_Action_bool(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool>), L, pos);
    }

    void Push_System_Action_bool(System.IntPtr L, System.Action<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Func&lt;bool&gt; is the only non-tween getter here, and the wrapper returns the function's
    /// result as a bool.
    /// </summary>
    public System.Func<bool> System_Func_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Func<bool> fn = delegate ()
            {
                // Without a script function, the delegate always answers false.
                return false;
            };

            return fn;
        }
        else if (!flag)
        {
            System_Func_bool_Event target = new System_Func_bool_Event(func);
            System.Func<bool> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Func_bool_Event target = new System_Func_bool_Event(func, self);
            System.Func<bool> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_System_Func_bool(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<bool>), L, pos);
    }

    void Push_System_Func_bool(System.IntPtr L, System.Func<bool> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// PCMReaderCallback receives a float array. The stub leaves the array as it is, so it keeps
    /// whatever values it already held.
    /// </summary>
    public UnityEngine.AudioClip.PCMReaderCallback UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.AudioClip.PCMReaderCallback fn = delegate (float[] param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func);
            UnityEngine.AudioClip.PCMReaderCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_AudioClip_PCMReaderCallback_Event target = new UnityEngine_AudioClip_PCMReaderCallback_Event(func, self);
            UnityEngine.AudioClip.PCMReaderCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMReaderCallback), L, pos);
    }

    void Push_UnityEngine_AudioClip_PCMReaderCallback(System.IntPtr L, UnityEngine.AudioClip.PCMReaderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// PCMSetPositionCallback receives one int, which is forwarded as is.
    /// </summary>
    public UnityEngine.AudioClip.PCMSetPositionCallback UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.AudioClip.PCMSetPositionCallback fn = delegate (int param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func);
            UnityEngine.AudioClip.PCMSetPositionCallback result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            UnityEngine_AudioClip_PCMSetPositionCallback_Event target = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func, self);
            UnityEngine.AudioClip.PCMSetPositionCallback result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), L, pos);
    }

    void Push_UnityEngine_AudioClip_PCMSetPositionCallback(System.IntPtr L, UnityEngine.AudioClip.PCMSetPositionCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The Action&lt;AsyncOperation&gt; factory forwards the operation object to the script
    /// function; the stub ignores it.
    /// </summary>
    public System.Action<UnityEngine.AsyncOperation> System_Action_UnityEngine_AsyncOperation(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UnityEngine.AsyncOperation> fn = delegate (UnityEngine.AsyncOperation param0)
            {
                
            };

            return fn;
        }
        else if (!flag)
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func);
            System.Action<UnityEngine.AsyncOperation> result = target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            System_Action_UnityEngine_AsyncOperation_Event target = new System_Action_UnityEngine_AsyncOperation_Event(func, self);
            System.Action<UnityEngine.AsyncOperation> result = target.CallWithSelf;
            target.method = result.Method;
            return result;
        }        
    }

    bool Check_System_Action_UnityEngine_AsyncOperation(System.IntPtr L, int pos)
    {
        // As with the other checks, only this exact delegate type is tested, so an Action with
        // another type argument does not match here.
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.AsyncOperation>), L, pos);
    }

    void Push_System_Action_UnityEngine_AsyncOperation(System.IntPtr L, System.Action<UnityEngine.AsyncOperation> o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a script function as DOGetter&lt;Color&gt;.
    /// </summary>
    sealed class DG_Tweening_Core_DOGetter_UnityEngine_Color_Event : LuaDelegate
    {
        /// <summary>
        /// Both constructors only pass their arguments to LuaDelegate, which keeps func, and self
        /// when given, for Call and CallWithSelf.
        /// </summary>
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Runs the function with no arguments and converts its return value to Color. The value is
        /// read after PCall and before EndPCall, while the call it came from is still open.
        /// </summary>
        public UnityEngine.Color Call()
        {
            func.BeginPCall();
            func.PCall();
            // CheckValue<Color> takes the function's returned value as a Color; the order PCall,
            // then read, then EndPCall must be kept.
            UnityEngine.Color __ret = func.CheckValue<UnityEngine.Color>();
            func.EndPCall();
            return __ret;
        }
        public UnityEngine.Color CallWithSelf()
        {
            func.BeginPCall();
            // self is pushed before PCall and so becomes the function's first argument, which lets
            // a function written as a method receive its table.
            func.Push(this.self);
            func.PCall();
            UnityEngine.Color __ret = func.CheckValue<UnityEngine.Color>();
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a script function as DOSetter&lt;Color&gt;.
    /// </summary>
    sealed class DG_Tweening_Core_DOSetter_UnityEngine_Color_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Color_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the color as the only argument; the call returns nothing, so EndPCall follows
        /// PCall directly.
        /// </summary>
        public void Call(UnityEngine.Color param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.Color param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            // The color is pushed after self, so it arrives as the second argument; reversing the
            // two pushes would swap what the function receives.
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as DOGetter&lt;Rect&gt;.
    /// </summary>
    sealed class DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.Rect Call()
        {
            func.BeginPCall();
            func.PCall();
            // CheckValue<Rect> converts the returned value to Rect; as with Color, it is read
            // before EndPCall.
            UnityEngine.Rect __ret = func.CheckValue<UnityEngine.Rect>();
            func.EndPCall();
            return __ret;
        }
        public UnityEngine.Rect CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            UnityEngine.Rect __ret = func.CheckValue<UnityEngine.Rect>();
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a script function as DOSetter&lt;Rect&gt;.
    /// </summary>
    sealed class DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_Rect_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The Rect is pushed with Push, as for the Color setter, because Rect is a struct.
        /// </summary>
        public void Call(UnityEngine.Rect param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.Rect param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as DOGetter&lt;RectOffset&gt;.
    /// </summary>
    sealed class DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOGetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public UnityEngine.RectOffset Call()
        {
            func.BeginPCall();
            func.PCall();
            // CheckObject is given the RectOffset type, and its result is cast to RectOffset,
            // because a class-typed result is read as an object and not as a value.
            UnityEngine.RectOffset __ret = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
            func.EndPCall();
            return __ret;
        }
        public UnityEngine.RectOffset CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            UnityEngine.RectOffset __ret = (UnityEngine.RectOffset)func.CheckObject(typeof(UnityEngine.RectOffset));
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a script function as DOSetter&lt;RectOffset&gt;.
    /// </summary>
    sealed class DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event : LuaDelegate
    {
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_Core_DOSetter_UnityEngine_RectOffset_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectOffset param0)
        {
            func.BeginPCall();
            // RectOffset is sent with PushObject, where the struct setters use Push, matching how
            // its getter reads the value with CheckObject.
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.RectOffset param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as TweenCallback.
    /// </summary>
    sealed class DG_Tweening_TweenCallback_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_TweenCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            // A single func.Call with no arguments runs the function directly.
            func.Call();
        }
        public void CallWithSelf()
        {
            // This path has to push self, so it uses the explicit BeginPCall, Push, PCall and
            // EndPCall sequence instead of func.Call.
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as TweenCallback&lt;int&gt;.
    /// </summary>
    sealed class DG_Tweening_TweenCallback_int_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func) { }
        public DG_Tweening_TweenCallback_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.BeginPCall();
            // The int is pushed as the function's only argument.
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as RectTransform.ReapplyDrivenProperties.
    /// </summary>
    sealed class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.RectTransform param0)
        {
            func.BeginPCall();
            // The RectTransform is pushed with Push; AsyncOperation and RectOffset use PushObject
            // instead.
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.RectTransform param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Camera.CameraCallback.
    /// </summary>
    sealed class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            // The Camera is sent through Push with no conversion beforehand.
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Application.AdvertisingIdentifierCallback.
    /// </summary>
    sealed class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, bool param1, string param2)
        {
            func.BeginPCall();
            // The three pushes follow the delegate's parameter order: string, bool, string.
            // Reordering them would hand the script function mismatched values.
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(string param0, bool param1, string param2)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            // With self first, the three values arrive as the second, third and fourth arguments.
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Application.LowMemoryCallback.
    /// </summary>
    sealed class UnityEngine_Application_LowMemoryCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LowMemoryCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            // Same direct func.Call as TweenCallback, since no arguments need pushing.
            func.Call();
        }
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Application.LogCallback.
    /// </summary>
    sealed class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Application_LogCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // The cast to Enum makes the compiler choose the Push overload that takes Enum for the
            // LogType value.
            func.Push((Enum)param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            // The cast is kept on the self path too, so both paths push the LogType through the
            // same overload.
            func.Push((Enum)param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Action&lt;bool&gt;.
    /// </summary>
    sealed class System_Action_bool_Event : LuaDelegate
    {
        public System_Action_bool_Event(LuaFunction func) : base(func) { }
        public System_Action_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(bool param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(bool param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Func&lt;bool&gt;.
    /// </summary>
    sealed class System_Func_bool_Event : LuaDelegate
    {
        public System_Func_bool_Event(LuaFunction func) : base(func) { }
        public System_Func_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call()
        {
            func.BeginPCall();
            func.PCall();
            // CheckBoolean reads the returned value as a bool. It is taken before EndPCall, as
            // with the tween getters.
            bool __ret = func.CheckBoolean();
            func.EndPCall();
            return __ret;
        }
        public bool CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            // The result is read exactly as in Call; the only difference is that self was pushed
            // first.
            bool __ret = func.CheckBoolean();
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a script function as AudioClip.PCMReaderCallback.
    /// </summary>
    sealed class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float[] param0)
        {
            func.BeginPCall();
            // The cast to Array selects the Push overload for arrays, so the float buffer goes to
            // the function as an array value.
            func.Push((Array)param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(float[] param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            // The buffer follows self, so the function sees it as its second argument.
            func.Push((Array)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as AudioClip.PCMSetPositionCallback.
    /// </summary>
    sealed class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.BeginPCall();
            // The new position, an int, is the only argument pushed when there is no self.
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Action&lt;AsyncOperation&gt;.
    /// </summary>
    sealed class System_Action_UnityEngine_AsyncOperation_Event : LuaDelegate
    {
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_AsyncOperation_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.AsyncOperation param0)
        {
            func.BeginPCall();
            // PushObject sends the AsyncOperation as an object reference.
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.AsyncOperation param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            // self goes first here as well, and the operation becomes the second argument.
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
}
