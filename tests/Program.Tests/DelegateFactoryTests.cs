using System;
using LuaInterface;
using Xunit;

// Lua functions become C# delegates the way a wrap's ToLua.CheckDelegate<T> makes them.
public class DelegateFactoryTests
{
    static T Make<T>(LuaFunction func, LuaTable self = null) where T : class
    {
        return (self == null ? DelegateTraits<T>.Create(func) : DelegateTraits<T>.Create(func, self)) as T;
    }

    [Fact]
    public void LuaFunctionsBecomeDelegatesWithAndWithoutSelf()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            DelegateFactory.Init();
            DelegateFactory.Init();
            lua.DoString(@"
                log = {}
                function act() log[#log + 1] = 'act' end
                function twice(n) return n * 2 end
                function text(s) log[#log + 1] = s end
                obj = { k = 10 }
                function obj:add(n) return self.k + n end
                function obj:text(s) log[#log + 1] = self.k .. s end");
            LuaTable obj = lua.GetTable("obj");

            Make<Action>(lua.GetFunction("act"))();
            Assert.Equal(42, Make<Func<int, int>>(lua.GetFunction("twice"))(21));
            Assert.Equal(15, Make<Func<int, int>>(obj.GetLuaFunction("add"), obj)(5));
            Make<Gear.GWebManager.OnRequestTextCompleteDelegate>(lua.GetFunction("text"))("页面");
            Make<Gear.GWebManager.OnRequestTextCompleteDelegate>(obj.GetLuaFunction("text"), obj)("x");
            lua.DoString("assert(table.concat(log, ',') == 'act,页面,10x')");
        }
    }

    [Fact]
    public void LuaErrorInCallbackReachesCallerAndStateStaysUsable()
    {
        using (LuaState lua = LuaTestState.Start())
        {
            DelegateFactory.Init();
            lua.DoString("function boom() error('boom') end function twice(n) return n * 2 end");

            LuaException e = Assert.Throws<LuaException>(() => Make<Action>(lua.GetFunction("boom"))());
            Assert.Contains("boom", e.Message);
            Assert.Equal(8, Make<Func<int, int>>(lua.GetFunction("twice"))(4));
            // Without a function the factory still hands out a delegate that can be called.
            Make<Action>(null)();
        }
    }
}
