/*
 * Builds C# callback delegates that forward into Lua functions, for the GResManager load callbacks
 * and for a few other delegate types. For each delegate type, a public factory turns a LuaFunction
 * into that type. A null function gives a do-nothing delegate. Otherwise the function is wrapped
 * in a LuaDelegate-derived _Event object, and that object's Call or CallWithSelf method is bound
 * as the delegate. Matching private Check_ and Push_ helpers test whether a Lua stack slot can
 * serve as that delegate type, and push such a delegate onto the stack. The nested _Event classes
 * each push the optional self table first, then the callback arguments, between BeginPCall and
 * EndPCall.
 */
using System;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Puts the delegate o onto the Lua stack of state L through the ToLua.Push overload that the
    /// compiler picks for this delegate's static type. No conversion or null handling happens here
    /// beyond what ToLua.Push itself does.
    /// </summary>
    private void Push_GResManager_OnLoadItemCompleteDelegate(IntPtr L, GResManager.OnLoadItemCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// The result depends only on func and flag. A null func gives a do-nothing delegate. Otherwise
    /// flag picks between the wrapper's CallWithSelf (self is passed to Lua) and Call (self is
    /// ignored). Every non-null result comes from a new _Event object, so two calls with the same
    /// func give two distinct delegates.
    /// </summary>
    public GResManager.OnLoadItemsProgressDelegate GResManager_OnLoadItemsProgressDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func never yields a null delegate. C# code can invoke or subscribe the result
        // without a null check, and the call does nothing.
        if (func == null)
        {
            // The empty anonymous method keeps the float parameter so it matches the delegate
            // signature. A progress report of 0.5f passed to it is simply dropped.
            GResManager.OnLoadItemsProgressDelegate dummy = delegate(float arg0) {};
            return dummy;
        }
        else if (flag)
        {
            // The self table is stored on the wrapper only in this branch. It is later pushed as
            // the first Lua argument, so a Lua method defined as function t:OnProgress(p) gets (t,
            // p).
            DelegateFactory.GResManager_OnLoadItemsProgressDelegate_Event target = new GResManager_OnLoadItemsProgressDelegate_Event(func, self);
            GResManager.OnLoadItemsProgressDelegate d = target.CallWithSelf;
            // Records on the wrapper the MethodInfo of the bound CallWithSelf, so the wrapper
            // carries which of its entry points the delegate invokes. This happens after binding,
            // because d.Method only exists once d is created.
            target.method = d.Method;
            return d;
        }
        else
        {
            // The one-argument constructor is used here, so no self is kept and Call forwards only
            // the delegate's own arguments. The self parameter of the factory is ignored on this
            // path, even when it is not null.
            DelegateFactory.GResManager_OnLoadItemsProgressDelegate_Event target = new GResManager_OnLoadItemsProgressDelegate_Event(func);
            GResManager.OnLoadItemsProgressDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Returns whether the value at stack index pos in state L passes TypeChecker.CheckDelegateType
    /// for OnLoadItemsProgressDelegate. Whatever that check accepts is decided entirely by
    /// TypeChecker, not here.
    /// </summary>
    private bool Check_GResManager_OnLoadItemsProgressDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadItemsProgressDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the progress delegate to Lua via ToLua.Push, the same as every other Push_ helper in
    /// this class.
    /// </summary>
    private void Push_GResManager_OnLoadItemsProgressDelegate(IntPtr L, GResManager.OnLoadItemsProgressDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three-way choice as the progress factory (null func, flag true, flag false), for the
    /// parameterless OnErrorDelegate. Lua therefore receives either no arguments or only self.
    /// </summary>
    public GResManager.OnErrorDelegate GResManager_OnErrorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op takes no parameters because OnErrorDelegate declares none. An error
            // callback built from a null func is a silent no-op.
            GResManager.OnErrorDelegate dummy = delegate() {};
            return dummy;
        }
        else if (flag)
        {
            // With flag set, the error wrapper is built with self, so its CallWithSelf passes self
            // as the only Lua argument.
            DelegateFactory.GResManager_OnErrorDelegate_Event target = new GResManager_OnErrorDelegate_Event(func, self);
            GResManager.OnErrorDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Without flag, Call is bound, and the Lua function runs with no arguments at all.
            DelegateFactory.GResManager_OnErrorDelegate_Event target = new GResManager_OnErrorDelegate_Event(func);
            GResManager.OnErrorDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type test for OnErrorDelegate at stack index pos. It defers wholly to
    /// TypeChecker.CheckDelegateType.
    /// </summary>
    private bool Check_GResManager_OnErrorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnErrorDelegate), L, pos);
    }

    private void Push_GResManager_OnErrorDelegate(IntPtr L, GResManager.OnErrorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the single-asset completion callback, whose argument is a UnityEngine.Object.
    /// The null, self and no-self branches behave as in the factories above.
    /// </summary>
    public GResManager.OnLoadAssetCompleteDelegate GResManager_OnLoadAssetCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // This no-op accepts and ignores the loaded UnityEngine.Object, so a load that
            // finishes with no Lua handler has no further effect here.
            GResManager.OnLoadAssetCompleteDelegate dummy = delegate(UnityEngine.Object arg0) {};
            return dummy;
        }
        else if (flag)
        {
            // The self branch binds CallWithSelf, so Lua gets (self, asset) in that order.
            DelegateFactory.GResManager_OnLoadAssetCompleteDelegate_Event target = new GResManager_OnLoadAssetCompleteDelegate_Event(func, self);
            GResManager.OnLoadAssetCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadAssetCompleteDelegate_Event target = new GResManager_OnLoadAssetCompleteDelegate_Event(func);
            GResManager.OnLoadAssetCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks stack slot pos against OnLoadAssetCompleteDelegate via TypeChecker.
    /// </summary>
    private bool Check_GResManager_OnLoadAssetCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadAssetCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadAssetCompleteDelegate(IntPtr L, GResManager.OnLoadAssetCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the batch completion callback, whose argument is a UnityEngine.Object[]. The
    /// whole array reaches Lua as one argument, not one argument per asset.
    /// </summary>
    public GResManager.OnLoadAllAssetCompleteDelegate GResManager_OnLoadAllAssetCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // An empty or null array given to this no-op is ignored like any other value.
            GResManager.OnLoadAllAssetCompleteDelegate dummy = delegate(UnityEngine.Object[] arg0) {};
            return dummy;
        }
        else if (flag)
        {
            // This branch uses the CallWithSelf shown further down in this file, which casts the
            // array to Array before pushing it.
            DelegateFactory.GResManager_OnLoadAllAssetCompleteDelegate_Event target = new GResManager_OnLoadAllAssetCompleteDelegate_Event(func, self);
            GResManager.OnLoadAllAssetCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadAllAssetCompleteDelegate_Event target = new GResManager_OnLoadAllAssetCompleteDelegate_Event(func);
            GResManager.OnLoadAllAssetCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the array-taking completion delegate at index pos.
    /// </summary>
    private bool Check_GResManager_OnLoadAllAssetCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadAllAssetCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadAllAssetCompleteDelegate(IntPtr L, GResManager.OnLoadAllAssetCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the prefab callback, which receives a UnityEngine.GameObject. With flag set, Lua
    /// gets (self, gameObject), otherwise just (gameObject).
    /// </summary>
    public GResManager.OnLoadPrefabCompleteDelegate GResManager_OnLoadPrefabCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op prefab callback drops the GameObject it is given.
            GResManager.OnLoadPrefabCompleteDelegate dummy = delegate(UnityEngine.GameObject arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadPrefabCompleteDelegate_Event target = new GResManager_OnLoadPrefabCompleteDelegate_Event(func, self);
            GResManager.OnLoadPrefabCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadPrefabCompleteDelegate_Event target = new GResManager_OnLoadPrefabCompleteDelegate_Event(func);
            GResManager.OnLoadPrefabCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks that slot pos fits OnLoadPrefabCompleteDelegate.
    /// </summary>
    private bool Check_GResManager_OnLoadPrefabCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadPrefabCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadPrefabCompleteDelegate(IntPtr L, GResManager.OnLoadPrefabCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the sprite callback (UnityEngine.Sprite argument), built exactly like the prefab
    /// factory.
    /// </summary>
    public GResManager.OnLoadSpriteCompleteDelegate GResManager_OnLoadSpriteCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GResManager.OnLoadSpriteCompleteDelegate dummy = delegate(UnityEngine.Sprite arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadSpriteCompleteDelegate_Event target = new GResManager_OnLoadSpriteCompleteDelegate_Event(func, self);
            GResManager.OnLoadSpriteCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadSpriteCompleteDelegate_Event target = new GResManager_OnLoadSpriteCompleteDelegate_Event(func);
            GResManager.OnLoadSpriteCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the sprite completion delegate.
    /// </summary>
    private bool Check_GResManager_OnLoadSpriteCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadSpriteCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadSpriteCompleteDelegate(IntPtr L, GResManager.OnLoadSpriteCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the atlas callback, whose argument is an AtlasInfo rather than a UnityEngine
    /// type. Its wrapper pushes that argument with PushObject instead of Push.
    /// </summary>
    public GResManager.OnLoadAllSpriteInAtlasCompleteDelegate GResManager_OnLoadAllSpriteInAtlasCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The no-op ignores the AtlasInfo, null or not.
            GResManager.OnLoadAllSpriteInAtlasCompleteDelegate dummy = delegate(AtlasInfo arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadAllSpriteInAtlasCompleteDelegate_Event target = new GResManager_OnLoadAllSpriteInAtlasCompleteDelegate_Event(func, self);
            GResManager.OnLoadAllSpriteInAtlasCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadAllSpriteInAtlasCompleteDelegate_Event target = new GResManager_OnLoadAllSpriteInAtlasCompleteDelegate_Event(func);
            GResManager.OnLoadAllSpriteInAtlasCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks slot pos against OnLoadAllSpriteInAtlasCompleteDelegate.
    /// </summary>
    private bool Check_GResManager_OnLoadAllSpriteInAtlasCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadAllSpriteInAtlasCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadAllSpriteInAtlasCompleteDelegate(IntPtr L, GResManager.OnLoadAllSpriteInAtlasCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the Texture2D callback, using the same null, flag and no-flag split as the
    /// others.
    /// </summary>
    public GResManager.OnLoadTexture2DCompleteDelegate GResManager_OnLoadTexture2DCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GResManager.OnLoadTexture2DCompleteDelegate dummy = delegate(UnityEngine.Texture2D arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadTexture2DCompleteDelegate_Event target = new GResManager_OnLoadTexture2DCompleteDelegate_Event(func, self);
            GResManager.OnLoadTexture2DCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadTexture2DCompleteDelegate_Event target = new GResManager_OnLoadTexture2DCompleteDelegate_Event(func);
            GResManager.OnLoadTexture2DCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the Texture2D completion delegate.
    /// </summary>
    private bool Check_GResManager_OnLoadTexture2DCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadTexture2DCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadTexture2DCompleteDelegate(IntPtr L, GResManager.OnLoadTexture2DCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the AnimationClip callback. A null func yields a delegate that discards the
    /// clip.
    /// </summary>
    public GResManager.OnLoadAnimationClipCompleteDelegate GResManager_OnLoadAnimationClipCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GResManager.OnLoadAnimationClipCompleteDelegate dummy = delegate(UnityEngine.AnimationClip arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadAnimationClipCompleteDelegate_Event target = new GResManager_OnLoadAnimationClipCompleteDelegate_Event(func, self);
            GResManager.OnLoadAnimationClipCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadAnimationClipCompleteDelegate_Event target = new GResManager_OnLoadAnimationClipCompleteDelegate_Event(func);
            GResManager.OnLoadAnimationClipCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the AnimationClip completion delegate.
    /// </summary>
    private bool Check_GResManager_OnLoadAnimationClipCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadAnimationClipCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadAnimationClipCompleteDelegate(IntPtr L, GResManager.OnLoadAnimationClipCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the ScriptableObject callback. The wrapper forwards the object unchanged as the
    /// last Lua argument.
    /// </summary>
    public GResManager.OnLoadScriptableObjectCompleteDelegate GResManager_OnLoadScriptableObjectCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GResManager.OnLoadScriptableObjectCompleteDelegate dummy = delegate(UnityEngine.ScriptableObject arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadScriptableObjectCompleteDelegate_Event target = new GResManager_OnLoadScriptableObjectCompleteDelegate_Event(func, self);
            GResManager.OnLoadScriptableObjectCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadScriptableObjectCompleteDelegate_Event target = new GResManager_OnLoadScriptableObjectCompleteDelegate_Event(func);
            GResManager.OnLoadScriptableObjectCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the ScriptableObject completion delegate.
    /// </summary>
    private bool Check_GResManager_OnLoadScriptableObjectCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadScriptableObjectCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadScriptableObjectCompleteDelegate(IntPtr L, GResManager.OnLoadScriptableObjectCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the Mesh callback. flag decides whether self precedes the mesh in the Lua
    /// argument list.
    /// </summary>
    public GResManager.OnLoadMeshCompleteDelegate GResManager_OnLoadMeshCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GResManager.OnLoadMeshCompleteDelegate dummy = delegate(UnityEngine.Mesh arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadMeshCompleteDelegate_Event target = new GResManager_OnLoadMeshCompleteDelegate_Event(func, self);
            GResManager.OnLoadMeshCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadMeshCompleteDelegate_Event target = new GResManager_OnLoadMeshCompleteDelegate_Event(func);
            GResManager.OnLoadMeshCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the Mesh completion delegate.
    /// </summary>
    private bool Check_GResManager_OnLoadMeshCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadMeshCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadMeshCompleteDelegate(IntPtr L, GResManager.OnLoadMeshCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the Material callback, built the same way as the other single-asset factories.
    /// </summary>
    public GResManager.OnLoadMaterialCompleteDelegate GResManager_OnLoadMaterialCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GResManager.OnLoadMaterialCompleteDelegate dummy = delegate(UnityEngine.Material arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadMaterialCompleteDelegate_Event target = new GResManager_OnLoadMaterialCompleteDelegate_Event(func, self);
            GResManager.OnLoadMaterialCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadMaterialCompleteDelegate_Event target = new GResManager_OnLoadMaterialCompleteDelegate_Event(func);
            GResManager.OnLoadMaterialCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the Material completion delegate.
    /// </summary>
    private bool Check_GResManager_OnLoadMaterialCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadMaterialCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadMaterialCompleteDelegate(IntPtr L, GResManager.OnLoadMaterialCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the AudioClip callback. The bound method receives the clip and pushes it to Lua.
    /// </summary>
    public GResManager.OnLoadAudioClipCompleteDelegate GResManager_OnLoadAudioClipCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GResManager.OnLoadAudioClipCompleteDelegate dummy = delegate(UnityEngine.AudioClip arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadAudioClipCompleteDelegate_Event target = new GResManager_OnLoadAudioClipCompleteDelegate_Event(func, self);
            GResManager.OnLoadAudioClipCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadAudioClipCompleteDelegate_Event target = new GResManager_OnLoadAudioClipCompleteDelegate_Event(func);
            GResManager.OnLoadAudioClipCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the AudioClip completion delegate.
    /// </summary>
    private bool Check_GResManager_OnLoadAudioClipCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadAudioClipCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadAudioClipCompleteDelegate(IntPtr L, GResManager.OnLoadAudioClipCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the Font callback. Without a func it returns a no-op that ignores the font.
    /// </summary>
    public GResManager.OnLoadFontCompleteDelegate GResManager_OnLoadFontCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            GResManager.OnLoadFontCompleteDelegate dummy = delegate(UnityEngine.Font arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.GResManager_OnLoadFontCompleteDelegate_Event target = new GResManager_OnLoadFontCompleteDelegate_Event(func, self);
            GResManager.OnLoadFontCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.GResManager_OnLoadFontCompleteDelegate_Event target = new GResManager_OnLoadFontCompleteDelegate_Event(func);
            GResManager.OnLoadFontCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the Font completion delegate.
    /// </summary>
    private bool Check_GResManager_OnLoadFontCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(GResManager.OnLoadFontCompleteDelegate), L, pos);
    }

    private void Push_GResManager_OnLoadFontCompleteDelegate(IntPtr L, GResManager.OnLoadFontCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same factory shape, applied to Unity's NavMesh.OnNavMeshPreUpdate delegate, which takes no
    /// arguments.
    /// </summary>
    public UnityEngine.AI.NavMesh.OnNavMeshPreUpdate UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A parameterless no-op, since OnNavMeshPreUpdate has no parameters.
            UnityEngine.AI.NavMesh.OnNavMeshPreUpdate dummy = delegate() {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event target = new UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func, self);
            UnityEngine.AI.NavMesh.OnNavMeshPreUpdate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            // Without self, the bound Call invokes the Lua function through func.Call() rather
            // than the explicit push sequence.
            DelegateFactory.UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event target = new UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(func);
            UnityEngine.AI.NavMesh.OnNavMeshPreUpdate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the NavMesh pre-update delegate at stack index pos.
    /// </summary>
    private bool Check_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UnityEngine.AI.NavMesh.OnNavMeshPreUpdate), L, pos);
    }

    private void Push_UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L, UnityEngine.AI.NavMesh.OnNavMeshPreUpdate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a callback whose only argument is a string. With flag, Lua receives (self, str).
    /// </summary>
    public TexturePackerManager.OnAssetPackCompleteDelegate TexturePackerManager_OnAssetPackCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The string no-op discards its argument, whether it is null, empty or non-empty.
            TexturePackerManager.OnAssetPackCompleteDelegate dummy = delegate(string arg0) {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.TexturePackerManager_OnAssetPackCompleteDelegate_Event target = new TexturePackerManager_OnAssetPackCompleteDelegate_Event(func, self);
            TexturePackerManager.OnAssetPackCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.TexturePackerManager_OnAssetPackCompleteDelegate_Event target = new TexturePackerManager_OnAssetPackCompleteDelegate_Event(func);
            TexturePackerManager.OnAssetPackCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the string-argument pack completion delegate.
    /// </summary>
    private bool Check_TexturePackerManager_OnAssetPackCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(TexturePackerManager.OnAssetPackCompleteDelegate), L, pos);
    }

    private void Push_TexturePackerManager_OnAssetPackCompleteDelegate(IntPtr L, TexturePackerManager.OnAssetPackCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the parameterless Gear.GClickLogManager completion delegate. Its wrapper has the
    /// same split as the NavMesh wrapper: func.Call() without self, the explicit push sequence with
    /// self.
    /// </summary>
    public Gear.GClickLogManager.OnCompleteDelegate Gear_GClickLogManager_OnCompleteDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            Gear.GClickLogManager.OnCompleteDelegate dummy = delegate() {};
            return dummy;
        }
        else if (flag)
        {
            DelegateFactory.Gear_GClickLogManager_OnCompleteDelegate_Event target = new Gear_GClickLogManager_OnCompleteDelegate_Event(func, self);
            Gear.GClickLogManager.OnCompleteDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
        else
        {
            DelegateFactory.Gear_GClickLogManager_OnCompleteDelegate_Event target = new Gear_GClickLogManager_OnCompleteDelegate_Event(func);
            Gear.GClickLogManager.OnCompleteDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Type check for the GClickLogManager completion delegate.
    /// </summary>
    private bool Check_Gear_GClickLogManager_OnCompleteDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Gear.GClickLogManager.OnCompleteDelegate), L, pos);
    }

    /// <summary>
    /// Pushes the completion delegate to Lua with ToLua.Push.
    /// </summary>
    private void Push_Gear_GClickLogManager_OnCompleteDelegate(IntPtr L, Gear.GClickLogManager.OnCompleteDelegate o)
    {
        ToLua.Push(L, o);
    }

    sealed partial class GResManager_OnLoadAllAssetCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Sends self and then the asset array to the Lua function. BeginPCall must come before any
        /// push, and EndPCall closes the call after PCall runs it.
        /// </summary>
        public void CallWithSelf(UnityEngine.Object[] param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            // The cast to Array picks the Push overload for arrays, so the Object[] is pushed as
            // one array value. Without the cast, overload resolution could pick a different Push.
            func.Push((Array)param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadPrefabCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadPrefabCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Keeps only the function; self is left unset, which suits the Call entry point.
        /// </summary>
        public GResManager_OnLoadPrefabCompleteDelegate_Event(LuaFunction func) : base(func) { }
        /// <summary>
        /// Keeps both function and self; the factory binds CallWithSelf to wrappers built this way.
        /// </summary>
        public GResManager_OnLoadPrefabCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the GameObject as the single Lua argument between BeginPCall and EndPCall. PCall
        /// runs the function, which returns nothing to C#.
        /// </summary>
        public void Call(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Pushes self before the GameObject, so a Lua method declared with a colon receives them
        /// as self and its first parameter.
        /// </summary>
        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadSpriteCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadSpriteCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor, used for the sprite wrapper's Call path.
        /// </summary>
        public GResManager_OnLoadSpriteCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadSpriteCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the sprite as the only Lua argument.
        /// </summary>
        public void Call(UnityEngine.Sprite param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Forwards (self, sprite). The push order sets the Lua parameter order.
        /// </summary>
        public void CallWithSelf(UnityEngine.Sprite param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadAllSpriteInAtlasCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadAllSpriteInAtlasCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the atlas wrapper.
        /// </summary>
        public GResManager_OnLoadAllSpriteInAtlasCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadAllSpriteInAtlasCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call(AtlasInfo param0)
        {
            func.BeginPCall();
            // PushObject is used instead of a typed Push overload, so the AtlasInfo goes through
            // the generic object push path.
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(AtlasInfo param0)
        {
            // Self comes first, then the AtlasInfo, again pushed with PushObject.
            func.BeginPCall();
            func.Push(this.self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadTexture2DCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadTexture2DCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the Texture2D wrapper.
        /// </summary>
        public GResManager_OnLoadTexture2DCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadTexture2DCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Passes the texture as the sole Lua argument.
        /// </summary>
        public void Call(UnityEngine.Texture2D param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Passes (self, texture) to Lua.
        /// </summary>
        public void CallWithSelf(UnityEngine.Texture2D param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadAnimationClipCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadAnimationClipCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the AnimationClip wrapper.
        /// </summary>
        public GResManager_OnLoadAnimationClipCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadAnimationClipCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the clip between BeginPCall and EndPCall.
        /// </summary>
        public void Call(UnityEngine.AnimationClip param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Forwards self, then the clip.
        /// </summary>
        public void CallWithSelf(UnityEngine.AnimationClip param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadScriptableObjectCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadScriptableObjectCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the ScriptableObject wrapper.
        /// </summary>
        public GResManager_OnLoadScriptableObjectCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadScriptableObjectCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the ScriptableObject and runs the Lua function.
        /// </summary>
        public void Call(UnityEngine.ScriptableObject param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Pushes self, then the ScriptableObject.
        /// </summary>
        public void CallWithSelf(UnityEngine.ScriptableObject param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadMeshCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadMeshCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the Mesh wrapper.
        /// </summary>
        public GResManager_OnLoadMeshCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadMeshCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the mesh as the only argument.
        /// </summary>
        public void Call(UnityEngine.Mesh param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Forwards (self, mesh).
        /// </summary>
        public void CallWithSelf(UnityEngine.Mesh param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadMaterialCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadMaterialCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the Material wrapper.
        /// </summary>
        public GResManager_OnLoadMaterialCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadMaterialCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the material as the only argument.
        /// </summary>
        public void Call(UnityEngine.Material param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Forwards (self, material).
        /// </summary>
        public void CallWithSelf(UnityEngine.Material param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadAudioClipCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadAudioClipCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the AudioClip wrapper.
        /// </summary>
        public GResManager_OnLoadAudioClipCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadAudioClipCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the audio clip as the only argument.
        /// </summary>
        public void Call(UnityEngine.AudioClip param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Forwards (self, clip).
        /// </summary>
        public void CallWithSelf(UnityEngine.AudioClip param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as GResManager.OnLoadFontCompleteDelegate.
    /// </summary>
    sealed class GResManager_OnLoadFontCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the Font wrapper.
        /// </summary>
        public GResManager_OnLoadFontCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public GResManager_OnLoadFontCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Forwards the font as the only argument.
        /// </summary>
        public void Call(UnityEngine.Font param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Forwards (self, font).
        /// </summary>
        public void CallWithSelf(UnityEngine.Font param0)
        {
            func.BeginPCall();
            func.Push(this.self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as NavMesh.OnNavMeshPreUpdate.
    /// </summary>
    sealed class UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the NavMesh wrapper. With this one, Call invokes the
        /// function with no arguments.
        /// </summary>
        public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaFunction func) : base(func) { }
        public UnityEngine_AI_NavMesh_OnNavMeshPreUpdate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        public void Call()
        {
            // There are no arguments to push, so the function is invoked with a single func.Call()
            // instead of the Begin/Push/PCall/End sequence.
            func.Call();
        }
        /// <summary>
        /// Self is the only value pushed, because the NavMesh delegate passes nothing else.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Wraps a script function as TexturePackerManager.OnAssetPackCompleteDelegate.
    /// </summary>
    sealed class TexturePackerManager_OnAssetPackCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the string wrapper.
        /// </summary>
        public TexturePackerManager_OnAssetPackCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public TexturePackerManager_OnAssetPackCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Pushes the string as the sole Lua argument.
        /// </summary>
        public void Call(string param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Pushes self, then the string, so Lua receives (self, str).
        /// </summary>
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
    /// Wraps a script function as GClickLogManager.OnCompleteDelegate.
    /// </summary>
    sealed class Gear_GClickLogManager_OnCompleteDelegate_Event : LuaDelegate
    {
        /// <summary>
        /// Function-only constructor for the GClickLogManager wrapper.
        /// </summary>
        public Gear_GClickLogManager_OnCompleteDelegate_Event(LuaFunction func) : base(func) { }
        public Gear_GClickLogManager_OnCompleteDelegate_Event(LuaFunction func, LuaTable self) : base(func, self) { }

        /// <summary>
        /// Invokes the Lua function with no arguments through func.Call().
        /// </summary>
        public void Call()
        {
            func.Call();
        }
        /// <summary>
        /// Runs the Lua function with self as its only argument, using the explicit BeginPCall,
        /// Push, PCall, EndPCall order.
        /// </summary>
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(this.self);
            func.PCall();
            func.EndPCall();
        }
    }
}
