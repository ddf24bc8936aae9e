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

    /// <summary>
    /// Runs the statements as a function of args (..., also a, b, c); gives back what they pass to
    /// add(...), in order, then what they return (nil as null).
    /// </summary>
    public static object[] Run(LuaState L, string chunk, params object[] args)
    {
        L.DoString("function run(...) local a, b, c = ... local out = { n = 0 } local function add(...) for i = 1, select('#', ...) do out.n = out.n + 1 out[out.n] = (select(i, ...)) end end add((function(...) " + chunk + " end)(...)) return table.unpack(out, 1, out.n) end");
        return L.GetFunction("run").LazyCall(args);
    }
}
