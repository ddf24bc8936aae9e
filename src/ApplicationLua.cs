using System;
using LuaFramework;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Starts the main Lua state: the delegate factories and every binding, the search path under the
/// data path, then the entry script and its entry function.
/// </summary>
public class ApplicationLua
{
    public const string ENTRY_SCRIPT = "Main.lua";
    public const string ENTRY_FUNCTION = "Main";

    internal LuaManager luaManager;

    public void Start()
    {
        LuaState lua = new LuaState();
        lua.Start();
        DelegateFactory.Init();
        LuaBinder.Bind(lua);
        lua.AddSearchPath(Application.dataPath + "/Lua");
        luaManager = new LuaManager(lua);

        // A missing or broken entry script is reported; the kernel keeps running without it.
        try
        {
            lua.DoFile(ENTRY_SCRIPT);
            LuaFunction main = lua.GetFunction(ENTRY_FUNCTION);
            main.Call();
            main.Dispose();
        }
        catch (Exception e)
        {
            Debug.LogError("ApplicationLua: " + e.Message);
        }
    }
}
