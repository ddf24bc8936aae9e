// Stand-in for LuaInterface.Json (from the older uLua API): JSON text into Lua values, through
// System.Text.Json, in the most recently started LuaState.
using System.Text.Json;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public static class Json
    {
        /// <summary>An object or array becomes a LuaTable (arrays from index 1), a number a double,
        /// null a null.</summary>
        public static object Deserialize(string json)
        {
            LuaState state = LuaState.current;
            if (state == null) throw new LuaException("no LuaState is running");
            KLua l = state.lua;
            using (JsonDocument doc = JsonDocument.Parse(json))
            {
                Push(l, doc.RootElement);
            }
            object o = ToLua.ToVarObject(l, -1);
            l.Pop(1);
            return o;
        }

        static void Push(KLua l, JsonElement e)
        {
            l.CheckStack(4);
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    l.NewTable();
                    foreach (JsonProperty p in e.EnumerateObject())
                    {
                        ToLua.PushStr(l, p.Name);
                        Push(l, p.Value);
                        l.RawSet(-3);
                    }
                    break;
                case JsonValueKind.Array:
                    l.NewTable();
                    int i = 0;
                    foreach (JsonElement item in e.EnumerateArray())
                    {
                        Push(l, item);
                        l.RawSetInteger(-2, ++i);
                    }
                    break;
                case JsonValueKind.String:
                    ToLua.PushStr(l, e.GetString());
                    break;
                case JsonValueKind.Number:
                    ToLua.PushNumber(l, e.GetDouble());
                    break;
                case JsonValueKind.True:
                case JsonValueKind.False:
                    l.PushBoolean(e.GetBoolean());
                    break;
                default:
                    l.PushNil();
                    break;
            }
        }
    }
}
