using LuaInterface;

/// <summary>
/// Starts a LuaState bound exactly as the game's (ApplicationLua): DelegateFactory.Init and
/// LuaBinder.Bind. Dispose the state at the end of the test.
/// </summary>
public static class LuaTestState
{
    public static LuaState Start()
    {
        LuaState L = new LuaState();
        L.Start();
        Bind(L);
        return L;
    }

    /// <summary>Registers every binding on a started state.</summary>
    public static void Bind(LuaState L)
    {
        DelegateFactory.Init();
        LuaBinder.Bind(L);
    }
}
