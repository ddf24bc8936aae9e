// Stand-in for ToLua's LuaInterface.LuaTable: a Lua table read from C#.
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using KLua = KeraLua.Lua;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference)
            : base(state, reference)
        {
        }

        /// <summary>t[key] as ToLua.ToVarObject gives it (numbers are double, tables LuaTable).</summary>
        public object this[string key]
        {
            // The indexers here have only getters, while ToLua's LuaTable indexers also have
            // setters, so this stub cannot write t[key] = value from C#.
            get { return Get(key); }
        }

        public object this[int key]
        {
            get { return Get(key); }
        }

        object Get(object key)
        {
            KLua l = state.lua;
            int top = l.GetTop();
            try
            {
                state.PushHelper(l, LuaState.H.Get);
                PushRef(l);
                ToLua.PushAny(l, key);
                if (l.PCall(2, 1, 0) != KeraLua.LuaStatus.OK) throw new LuaException(ToLua.ToStr(l, -1));
                return ToLua.ToVarObject(l, -1);
            }
            finally
            {
                l.SetTop(top);
            }
        }

        public LuaFunction GetLuaFunction(string key)
        {
            return Get(key) as LuaFunction;
        }

        /// <summary>The values t[1] .. t[#t].</summary>
        public object[] ToArray()
        {
            KLua l = state.lua;
            PushRef(l);
            object[] a = new object[l.RawLen(-1)];
            for (int i = 0; i < a.Length; i++)
            {
                l.RawGetInteger(-1, i + 1);
                a[i] = ToLua.ToVarObject(l, -1);
                l.Pop(1);
            }
            l.Pop(1);
            return a;
        }

        /// <summary>The table as JSON (text unescaped, UTF-8): a sequence is an array, any other table
        /// an object.</summary>
        public string ToJson()
        {
            KLua l = state.lua;
            MemoryStream stream = new MemoryStream();
            using (Utf8JsonWriter w = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
            {
                PushRef(l);
                Write(l, w);
                l.Pop(1);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        static void Write(KLua l, Utf8JsonWriter w)
        {
            switch (l.Type(-1))
            {
                case LuaType.Boolean:
                    w.WriteBooleanValue(l.ToBoolean(-1));
                    break;
                case LuaType.Number:
                    if (l.IsInteger(-1)) w.WriteNumberValue(l.ToInteger(-1));
                    else w.WriteNumberValue(l.ToNumber(-1));
                    break;
                case LuaType.String:
                    w.WriteStringValue(ToLua.ToStr(l, -1));
                    break;
                case LuaType.Table:
                    WriteTable(l, w);
                    break;
                default:
                    w.WriteNullValue();
                    break;
            }
        }

        static void WriteTable(KLua l, Utf8JsonWriter w)
        {
            l.CheckStack(4);
            long n = l.RawLen(-1), count = 0;
            l.PushNil();
            while (l.Next(-2))
            {
                count++;
                l.Pop(1);
            }
            if (n > 0 && count == n)
            {
                w.WriteStartArray();
                for (int i = 1; i <= n; i++)
                {
                    l.RawGetInteger(-1, i);
                    Write(l, w);
                    l.Pop(1);
                }
                w.WriteEndArray();
                return;
            }
            w.WriteStartObject();
            l.PushNil();
            while (l.Next(-2))
            {
                l.PushCopy(-2);
                w.WritePropertyName(ToLua.ToStr(l, -1));
                l.Pop(1);
                Write(l, w);
                l.Pop(1);
            }
            w.WriteEndObject();
        }
    }
}
