using LuaFramework;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Calls Lua functions by name in the running Lua state, the one the kernel started.
/// </summary>
public class LuaScriptMgr
{
    private static LuaScriptMgr _instance;

    public static LuaScriptMgr GetInstance()
    {
        if (_instance == null)
        {
            _instance = new LuaScriptMgr();
        }
        return _instance;
    }

    /// <summary>
    /// name may be a path such as "Platform.DoPayOrder". A function that doesn't exist is logged and
    /// not called; a Lua error in the call comes back as a LuaException.
    /// </summary>
    public void CallLuaFunction(string name, object[] args)
    {
        LuaFunction func = LuaHelper.GetLuaManager().GetMainLuaState().GetFunction(name);
        if (func == null)
        {
            Debug.LogWarning("LuaScriptMgr: no Lua function " + name);
            return;
        }
        func.Call(args);
        func.Dispose();
    }
}
