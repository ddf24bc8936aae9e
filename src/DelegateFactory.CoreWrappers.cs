/*
 * Builds CLR delegates that forward to script functions, so engine, UI and game events can call
 * back into the scripting side. Each public factory method takes a LuaFunction, a LuaTable and a
 * flag. A null function gives a do-nothing delegate; otherwise the function is wrapped in the
 * matching nested LuaDelegate subclass and either its Call or its CallWithSelf method is bound.
 * Each wrapper call pushes its arguments onto the script stack in declared order, with self first
 * when it is used, then runs a protected call, reads any return value and ends the call. The
 * paired Check_ and Push_ methods test whether a stack slot holds a given delegate type, and push
 * such a delegate back onto the stack.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Object = UnityEngine.Object;

public partial class DelegateFactory
{                        
    /// <summary>
    /// Chooses one of three delegates for Canvas.WillRenderCanvases. A null func gives a no-op,
    /// flag false binds the wrapper's Call, and flag true binds CallWithSelf, which keeps self and
    /// hands it to the script as its first argument. Every factory method below follows this same
    /// three-way choice.
    /// </summary>
    public UnityEngine.Canvas.WillRenderCanvases UnityEngine_Canvas_WillRenderCanvases(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null function still yields a callable delegate, so the result can be invoked or
            // subscribed without a null check; invoking it just returns.
            UnityEngine.Canvas.WillRenderCanvases tmp = delegate() {return;};
            return tmp;
        }
        else if (!flag)
        {
            // Only the function is stored in this branch. The self argument is ignored even if it
            // was given, and Call never pushes a table.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func);
            UnityEngine.Canvas.WillRenderCanvases d = target.Call;
            // The wrapper records the MethodInfo of the entry point it was bound to, so each
            // wrapper carries which of its two methods the returned delegate targets.
            target.method = d.Method;
            return d;
        }
        else
        {
            // Both func and self are kept. CallWithSelf later pushes self ahead of any argument,
            // which lines up with a script function that takes its table as the first parameter.
            UnityEngine_Canvas_WillRenderCanvases_Event target = new UnityEngine_Canvas_WillRenderCanvases_Event(func,self);
            UnityEngine.Canvas.WillRenderCanvases d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
    
    /// <summary>
    /// Reports whether the value at index pos on the stack of script state L can serve as a
    /// Canvas.WillRenderCanvases delegate. The test itself is left to TypeChecker with the exact
    /// delegate type.
    /// </summary>
    private bool Check_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Canvas.WillRenderCanvases), L, pos);
    }   
    /// <summary>
    /// The cast to Delegate makes the call resolve to ToLua.Push's Delegate overload, whatever the
    /// concrete delegate type.
    /// </summary>
    private void Push_UnityEngine_Canvas_WillRenderCanvases(System.IntPtr L, UnityEngine.Canvas.WillRenderCanvases o)
    {
        ToLua.Push(L, o as Delegate);
    }         
    
    /// <summary>
    /// Wraps a script function as a parameterless action. Call can use func.Call directly because
    /// nothing needs pushing, while CallWithSelf needs the explicit begin, push, call and end steps
    /// to place self on the stack.
    /// </summary>
    sealed class System_Action_Event : LuaDelegate
    {
        public System_Action_Event(LuaFunction func) : base(func) { }
        public System_Action_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }
        public void CallWithSelf()
        {
            // The steps have to stay in this order: BeginPCall opens the call, self is pushed as
            // the only argument, PCall runs the script, and EndPCall closes what BeginPCall
            // opened.
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same shape as the parameterless action wrapper above, typed for UnityAction so Unity events
    /// can target Call or CallWithSelf.
    /// </summary>
    sealed class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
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
    /// Wraps a Predicate&lt;int&gt;. The script receives the int, and the boolean it returns
    /// becomes the predicate's answer.
    /// </summary>
    sealed class System_Predicate_int_Event : LuaDelegate
    {
        public System_Predicate_int_Event(LuaFunction func) : base(func) { }
        public System_Predicate_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public bool Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // The result is read between PCall and EndPCall, while the script's return value is
            // still available on the stack.
            bool __ret = func.CheckBoolean();
            func.EndPCall();
            return __ret;
        }
        public bool CallWithSelf(int param0)
        {
            func.BeginPCall();
            // Because self goes first, the script sees the table as its first parameter and the
            // int as its second.
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            bool __ret = func.CheckBoolean();
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Passes one int to the script and returns nothing, so any value the script returns is not
    /// read.
    /// </summary>
    sealed class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func) { }
        public System_Action_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.BeginPCall();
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
    /// Wraps a Comparison&lt;int&gt;. Both ints are pushed in order, so the script compares its
    /// first argument against its second.
    /// </summary>
    sealed class System_Comparison_int_Event : LuaDelegate
    {
        public System_Comparison_int_Event(LuaFunction func) : base(func) { }
        public System_Comparison_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            // The cast truncates the script's number toward zero. A return of -0.5 becomes 0,
            // which a sort treats as equal, and 2.7 becomes 2, so only the sign of a whole-number
            // result orders the pair reliably.
            int __ret = (int)func.CheckNumber();
            func.EndPCall();
            return __ret;
        }
        public int CallWithSelf(int param0, int param1)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            int __ret = (int)func.CheckNumber();
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a Func&lt;int,int&gt;: one int goes in and the script's numeric result comes back as
    /// an int.
    /// </summary>
    sealed class System_Func_int_int_Event : LuaDelegate
    {
        public System_Func_int_int_Event(LuaFunction func) : base(func) { }
        public System_Func_int_int_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public int Call(int param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            // Uses the same truncating cast as the comparison wrapper, so a script result of 3.9
            // arrives as 3 and -3.9 as -3.
            int __ret = (int)func.CheckNumber();
            func.EndPCall();
            return __ret;
        }
        public int CallWithSelf(int param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            int __ret = (int)func.CheckNumber();
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Builds an InputField.OnValidateInput delegate. The chosen wrapper hands the current text,
    /// the character index and the typed character to the script, and the number the script returns
    /// becomes the character the field accepts.
    /// </summary>
    public UnityEngine.UI.InputField.OnValidateInput UnityEngine_UI_InputField_OnValidateInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no script function, the delegate returns the null character. InputField treats
            // that as rejecting the typed character, so every keystroke is dropped rather than
            // passed through.
            UnityEngine.UI.InputField.OnValidateInput tmp = delegate(string param0, int param1, char param2) { return '\0'; };
            return tmp;
        }
        else if (!flag)
        {
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func);
            UnityEngine.UI.InputField.OnValidateInput d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            // With self, the script receives four arguments: the table first, then the text, the
            // index and the character code.
            UnityEngine_UI_InputField_OnValidateInput_Event target = new UnityEngine_UI_InputField_OnValidateInput_Event(func, self);
            UnityEngine.UI.InputField.OnValidateInput d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Same stack-slot test as the other Check_ methods, here against the OnValidateInput delegate
    /// type.
    /// </summary>
    private bool Check_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.UI.InputField.OnValidateInput), L, pos);
    }   
    private void Push_UnityEngine_UI_InputField_OnValidateInput(System.IntPtr L, UnityEngine.UI.InputField.OnValidateInput o)
    {
        ToLua.Push(L, o as Delegate);
    }     

    /// <summary>
    /// Builds a UnityAction&lt;string&gt;. A null func gives a delegate that ignores its string,
    /// and otherwise the string is forwarded to the script through Call or CallWithSelf.
    /// </summary>
    public UnityEngine.Events.UnityAction<string> UnityEngine_Events_UnityAction_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The parameter is declared only so the anonymous method matches UnityAction<string>;
            // it is never read.
            UnityEngine.Events.UnityAction<string> tmp = delegate(string param0) { return; };
            return tmp;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func);
            UnityEngine.Events.UnityAction<string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_string_Event target = new UnityEngine_Events_UnityAction_string_Event(func, self);
            UnityEngine.Events.UnityAction<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_string(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<string>), L, pos);
    }
    private void Push_UnityEngine_Events_UnityAction_string(System.IntPtr L, UnityEngine.Events.UnityAction<string> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Builds a UnityAction&lt;float&gt; using the same null, plain and with-self choice. The float
    /// is pushed to the script as a number.
    /// </summary>
    public UnityEngine.Events.UnityAction<float> UnityEngine_Events_UnityAction_float(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<float> tmp = delegate(float param0) { return; };
            return tmp;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func);
            UnityEngine.Events.UnityAction<float> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_float_Event target = new UnityEngine_Events_UnityAction_float_Event(func, self);
            UnityEngine.Events.UnityAction<float> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_float(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<float>), L, pos);
    }
    private void Push_UnityEngine_Events_UnityAction_float(System.IntPtr L, UnityEngine.Events.UnityAction<float> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Builds a UnityAction&lt;bool&gt;, so a toggle-style callback can reach a script function
    /// with or without its table.
    /// </summary>
    public UnityEngine.Events.UnityAction<bool> UnityEngine_Events_UnityAction_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<bool> tmp = delegate(bool param0) { return; };
            return tmp;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func);
            UnityEngine.Events.UnityAction<bool> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_bool_Event target = new UnityEngine_Events_UnityAction_bool_Event(func, self);
            UnityEngine.Events.UnityAction<bool> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_bool(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<bool>), L, pos);
    }
    private void Push_UnityEngine_Events_UnityAction_bool(System.IntPtr L, UnityEngine.Events.UnityAction<bool> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Builds a UnityAction&lt;Vector2&gt;. The vector is passed through Push's Vector2 overload
    /// when the wrapper runs.
    /// </summary>
    public UnityEngine.Events.UnityAction<UnityEngine.Vector2> UnityEngine_Events_UnityAction_UnityEngine_Vector2(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> tmp = delegate(UnityEngine.Vector2 param0) { return; };
            return tmp;
        }
        else if (!flag)
        {
            UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event target = new UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(func, self);
            UnityEngine.Events.UnityAction<UnityEngine.Vector2> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    private bool Check_UnityEngine_Events_UnityAction_UnityEngine_Vector2(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<UnityEngine.Vector2>), L, pos);
    }
    private void Push_UnityEngine_Events_UnityAction_UnityEngine_Vector2(System.IntPtr L, UnityEngine.Events.UnityAction<UnityEngine.Vector2> o)
    {
        ToLua.Push(L, o as Delegate);
    }
    
    /// <summary>
    /// Wraps a parameterless connection callback. It mirrors the plain action wrapper, so Call
    /// skips the explicit push steps.
    /// </summary>
    sealed class GNetManager_OnConnectedDelegate_Event : LuaDelegate
    {
        public GNetManager_OnConnectedDelegate_Event(LuaFunction func) : base(func) { }
        public GNetManager_OnConnectedDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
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
    /// Wraps a callback that takes one int. The int is pushed after self when self is present.
    /// </summary>
    sealed class GNetManager_OnDisconnectDelegate_Event : LuaDelegate
    {
        public GNetManager_OnDisconnectDelegate_Event(LuaFunction func) : base(func) { }
        public GNetManager_OnDisconnectDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(int param0)
        {
            func.BeginPCall();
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
    /// Wraps a callback that receives a GByteArray. The array object is handed to the script as an
    /// object through PushObject rather than as a number or string.
    /// </summary>
    sealed class GNetManager_OnResponseDelegate_Event : LuaDelegate
    {
        public GNetManager_OnResponseDelegate_Event(LuaFunction func) : base(func) { }
        public GNetManager_OnResponseDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(GByteArray param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(GByteArray param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();            
            func.EndPCall();
        }
    }
     
    /// <summary>
    /// Wraps a two-argument scene callback: a Scene struct followed by the LoadSceneMode it was
    /// loaded with.
    /// </summary>
    sealed class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            func.BeginPCall();
            // Scene is a struct and goes through PushValue. The following cast to Enum picks
            // Push's Enum overload for the load mode.
            func.PushValue(param0);
            func.Push((Enum)param1);
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.LoadSceneMode param1)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushValue(param0);
            func.Push((Enum)param1);
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a callback taking one Scene, pushed by value in the same way as the two-argument scene
    /// wrapper.
    /// </summary>
    sealed class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0)
        {
            func.BeginPCall();
            func.PushValue(param0);
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushValue(param0);
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a callback taking two Scenes. They are pushed in parameter order, so the script
    /// receives param0 before param1.
    /// </summary>
    sealed class UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_Scene_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.BeginPCall();
            func.PushValue(param0);
            func.PushValue(param1);                        
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.SceneManagement.Scene param0, UnityEngine.SceneManagement.Scene param1)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushValue(param0);
            func.PushValue(param1);                        
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a progress callback whose only argument is the GBaseLoader itself. The script reads
    /// any progress details from that object.
    /// </summary>
    sealed class GBaseLoader_OnLoadProgressDelegate_Event : LuaDelegate
    {
        public GBaseLoader_OnLoadProgressDelegate_Event(LuaFunction func) : base(func) { }
        public GBaseLoader_OnLoadProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(GBaseLoader param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(GBaseLoader param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Its body is the same as the progress wrapper's: the loader object is the only argument. Only
    /// the delegate type it serves differs.
    /// </summary>
    sealed class GBaseLoader_OnLoadCompleteDelegate_Event : LuaDelegate
    {
        public GBaseLoader_OnLoadCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GBaseLoader_OnLoadCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(GBaseLoader param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(GBaseLoader param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Error callback wrapper with the same body as the two loader wrappers above, passing only the
    /// GBaseLoader.
    /// </summary>
    sealed class GBaseLoader_OnLoadErrorDelegate_Event : LuaDelegate
    {
        public GBaseLoader_OnLoadErrorDelegate_Event(LuaFunction func) : base(func) { }
        public GBaseLoader_OnLoadErrorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(GBaseLoader param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(GBaseLoader param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Parameterless completion wrapper. As with every no-argument wrapper here, Call delegates
    /// straight to func.Call.
    /// </summary>
    sealed class GResManager_OnCompleteDelegate_Event : LuaDelegate
    {
        public GResManager_OnCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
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
    /// Another parameterless wrapper, identical in behaviour to the completion wrapper just above.
    /// </summary>
    sealed class GResManager_OnLoadItemCompleteDelegate_Event : LuaDelegate
    {
        public GResManager_OnLoadItemCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadItemCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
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
    /// Wraps a progress callback that forwards a single float to the script.
    /// </summary>
    sealed class GResManager_OnLoadItemsProgressDelegate_Event : LuaDelegate
    {
        public GResManager_OnLoadItemsProgressDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadItemsProgressDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(float param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(float param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Parameterless error wrapper. No error details are pushed, so the script is only told that
    /// the callback fired.
    /// </summary>
    sealed class GResManager_OnErrorDelegate_Event : LuaDelegate
    {
        public GResManager_OnErrorDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnErrorDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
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
    /// Object here is UnityEngine.Object because of the alias in the using list. The single loaded
    /// asset is pushed through that overload of Push.
    /// </summary>
    sealed class GResManager_OnLoadAssetCompleteDelegate_Event : LuaDelegate
    {
        public GResManager_OnLoadAssetCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadAssetCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(Object param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();            
            func.EndPCall();
        }
        public void CallWithSelf(Object param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();            
            func.EndPCall();
        }
    }

    sealed partial class GResManager_OnLoadAllAssetCompleteDelegate_Event : LuaDelegate
    {
        public GResManager_OnLoadAllAssetCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadAllAssetCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Only the variant without self is defined in this part of the class.
        /// </summary>
        public void Call(Object[] param0)
        {
            func.BeginPCall();
            // The cast to Array selects Push's array overload, so the whole Object[] reaches the
            // script as one argument rather than as a single object.
            func.Push((Array)param0);
            func.PCall();            
            func.EndPCall();
        }
    }

    /// <summary>
    /// Builds a three-argument log callback delegate taking two strings and a LogType, with the
    /// usual no-op, plain and with-self choice.
    /// </summary>
    public BuglyAgent.LogCallbackDelegate BuglyAgent_LogCallbackDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no script function, log messages sent to this delegate are silently discarded.
            BuglyAgent.LogCallbackDelegate tmp = delegate(string param0, string param1, UnityEngine.LogType param2) { return; };
            return tmp;
        }
        else if (!flag)
        {
            // In the plain form the script receives the two strings and the log type, with no
            // table in front.
            BuglyAgent_LogCallbackDelegate_Event target = new BuglyAgent_LogCallbackDelegate_Event(func);
            BuglyAgent.LogCallbackDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            BuglyAgent_LogCallbackDelegate_Event target = new BuglyAgent_LogCallbackDelegate_Event(func, self);
            BuglyAgent.LogCallbackDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
     
    private bool Check_BuglyAgent_LogCallbackDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(BuglyAgent.LogCallbackDelegate), L, pos);
    }   
    private void Push_BuglyAgent_LogCallbackDelegate(System.IntPtr L, BuglyAgent.LogCallbackDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }       

    /// <summary>
    /// Builds a Func that asks the script for a Dictionary&lt;string, string&gt;. The wrapper reads
    /// the script's return value and converts it to that type.
    /// </summary>
    public System.Func<System.Collections.Generic.Dictionary<string, string>> System_Func_System_Collections_Generic_Dictionary_string_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-function delegate returns null, not an empty dictionary, so code that calls
            // the result has to handle a null dictionary.
            System.Func<System.Collections.Generic.Dictionary<string, string>> tmp = delegate() { return null; };
            return tmp;
        }
        else if (!flag)
        {
            System_Func_System_Collections_Generic_Dictionary_string_string_Event target = new System_Func_System_Collections_Generic_Dictionary_string_string_Event(func);
            System.Func<System.Collections.Generic.Dictionary<string, string>> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Func_System_Collections_Generic_Dictionary_string_string_Event target = new System_Func_System_Collections_Generic_Dictionary_string_string_Event(func, self);
            System.Func<System.Collections.Generic.Dictionary<string, string>> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
     
    private bool Check_System_Func_System_Collections_Generic_Dictionary_string_string(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Func<System.Collections.Generic.Dictionary<string, string>>), L, pos);
    }   
    private void Push_System_Func_System_Collections_Generic_Dictionary_string_string(System.IntPtr L, System.Func<System.Collections.Generic.Dictionary<string, string>> o)
    {
        ToLua.Push(L, o as Delegate);
    }              

    /// <summary>
    /// Builds a delegate that forwards a string array to the script. The array is handed over whole
    /// rather than one string at a time.
    /// </summary>
    public MapClickDispatcher.OnRayCastResultsDelegate MapClickDispatcher_OnRayCastResultsDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no script function, the array passed in is ignored.
            MapClickDispatcher.OnRayCastResultsDelegate tmp = delegate(string[] param0) { return; };
            return tmp;
        }
        else if (!flag)
        {
            MapClickDispatcher_OnRayCastResultsDelegate_Event target = new MapClickDispatcher_OnRayCastResultsDelegate_Event(func);
            MapClickDispatcher.OnRayCastResultsDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            MapClickDispatcher_OnRayCastResultsDelegate_Event target = new MapClickDispatcher_OnRayCastResultsDelegate_Event(func, self);
            MapClickDispatcher.OnRayCastResultsDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }
     
    private bool Check_MapClickDispatcher_OnRayCastResultsDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(MapClickDispatcher.OnRayCastResultsDelegate), L, pos);
    }   
    private void Push_MapClickDispatcher_OnRayCastResultsDelegate(System.IntPtr L, MapClickDispatcher.OnRayCastResultsDelegate o)
    {
        ToLua.Push(L, o as Delegate);
    }       
    
    /// <summary>
    /// Maps delegate types to DelegateCreate entries. It starts with no entries, so lookups find
    /// nothing until entries are added.
    /// </summary>
    public static Dictionary<System.Type, DelegateCreate> dict = new Dictionary<System.Type, DelegateCreate>
    {
    };
    /// <summary>
    /// A single shared instance, created during type initialization, that gives static code access
    /// to the instance methods above.
    /// </summary>
    static DelegateFactory factory = new DelegateFactory();
             
    static void bdo(Cinemachine.CinemachineVirtualCameraBase param0, Cinemachine.CinemachineCore.Stage param1, ref Cinemachine.CameraState param2, float param3)
    {
    }

    /// <summary>
    /// Wraps a script function as Canvas.WillRenderCanvases.
    /// </summary>
    sealed class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
    {
        /// <summary>
        /// The one-argument constructor passes no table to the base. Only the two-argument form
        /// supplies the self that CallWithSelf pushes.
        /// </summary>
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            func.Call();
        }
        public void CallWithSelf()
        {
            // The explicit call steps are needed here only to push self. The plain Call above uses
            // func.Call because there are no arguments.
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as InputField.OnValidateInput.
    /// </summary>
    sealed class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The string text and the int index are pushed first. The character then goes as its
        /// numeric code, so typing 'a' sends 97.
        /// </summary>
        public char Call(string param0, int param1, char param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push((int)param2);
            func.PCall();
            // The script's number becomes the resulting character: returning 65 yields 'A', and
            // returning 0 yields the null character, which rejects the keystroke.
            char __ret = (char)func.CheckNumber();
            func.EndPCall();
            return __ret;
        }
        public char CallWithSelf(string param0, int param1, char param2)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.Push(param1);
            func.Push((int)param2);
            func.PCall();
            // The result is read before EndPCall, in the same order as in Call. The cast from a
            // number to char works the same way.
            char __ret = (char)func.CheckNumber();
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a script function as UnityAction&lt;string&gt;.
    /// </summary>
    sealed class UnityEngine_Events_UnityAction_string_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the string unchanged as the script's only argument, or as its second argument
        /// after self in CallWithSelf.
        /// </summary>
        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(string param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as UnityAction&lt;float&gt;.
    /// </summary>
    sealed class UnityEngine_Events_UnityAction_float_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_float_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The float is pushed as a script number. Nothing is read back after PCall.
        /// </summary>
        public void Call(float param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(float param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as UnityAction&lt;bool&gt;.
    /// </summary>
    sealed class UnityEngine_Events_UnityAction_bool_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_bool_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The bool is pushed as a script boolean, not as 0 or 1.
        /// </summary>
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
    /// Wraps a script function as UnityAction&lt;Vector2&gt;.
    /// </summary>
    sealed class UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func) : base(func) { }
        public UnityEngine_Events_UnityAction_UnityEngine_Vector2_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Push resolves to its Vector2 overload here, so the script receives a vector value rather
        /// than a generic object.
        /// </summary>
        public void Call(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.Vector2 param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Bugly's LogCallbackDelegate.
    /// </summary>
    sealed class BuglyAgent_LogCallbackDelegate_Event : LuaDelegate
    {
        public BuglyAgent_LogCallbackDelegate_Event(LuaFunction func) : base(func) { }
        public BuglyAgent_LogCallbackDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// The message strings are pushed in parameter order, then the LogType. The cast to Enum
        /// selects Push's Enum overload.
        /// </summary>
        public void Call(string param0, string param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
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
            // With self, the table comes first, so the script sees four parameters.
            func.Push((Enum)param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as Func&lt;Dictionary&lt;string, string&gt;&gt;.
    /// </summary>
    sealed class System_Func_System_Collections_Generic_Dictionary_string_string_Event : LuaDelegate
    {
        public System_Func_System_Collections_Generic_Dictionary_string_string_Event(LuaFunction func) : base(func) { }
        public System_Func_System_Collections_Generic_Dictionary_string_string_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Even with no arguments this uses the explicit sequence rather than func.Call, because
        /// the return value has to be read before EndPCall.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Call()
        {
            func.BeginPCall();
            func.PCall();
            // CheckObject reads the script's return value against the exact dictionary type, and
            // the cast then gives it its static type for the caller.
            System.Collections.Generic.Dictionary<string, string> __ret = (System.Collections.Generic.Dictionary<string, string>)func.CheckObject(typeof(System.Collections.Generic.Dictionary<string, string>));
            func.EndPCall();
            return __ret;
        }
        public System.Collections.Generic.Dictionary<string, string> CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            // Same read-then-close order as Call, with self as the only pushed argument.
            System.Collections.Generic.Dictionary<string, string> __ret = (System.Collections.Generic.Dictionary<string, string>)func.CheckObject(typeof(System.Collections.Generic.Dictionary<string, string>));
            func.EndPCall();
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a script function as MapClickDispatcher.OnRayCastResultsDelegate.
    /// </summary>
    sealed class MapClickDispatcher_OnRayCastResultsDelegate_Event : LuaDelegate
    {
        public MapClickDispatcher_OnRayCastResultsDelegate_Event(LuaFunction func) : base(func) { }
        public MapClickDispatcher_OnRayCastResultsDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(string[] param0)
        {
            func.BeginPCall();
            // The cast to Array makes the string[] go through Push's array overload as a single
            // argument.
            func.Push((Array)param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(string[] param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            // Self is pushed ahead of the array, so the script receives the table and then the
            // array.
            func.Push((Array)param0);
            func.PCall();
            func.EndPCall();
        }
    }
}
