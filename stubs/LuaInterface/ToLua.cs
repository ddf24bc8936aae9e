// Stand-in for ToLua's LuaInterface.ToLua: moving values between C# and the Lua stack.
//
// How C# values look in Lua:
// - null is nil; strings are Lua strings (UTF-8); bool is boolean; IntPtr is a light userdata.
// - Numbers: integer types (and integral doubles below 2^53) are Lua integers, the rest floats;
//   reading gives a double either way, as with LuaJIT.
// - Vector2/3/4 and Quaternion are tables {x=, y=, z=, w=}, Color is {r=, g=, b=, a=}, LayerMask
//   is its integer value. They are copies.
// - An enum value is a userdata of its enum's binding (not a number); equal values are the same
//   userdata while Lua holds one.
// - Any other object is a userdata whose metatable is its type's binding: the same object is the
//   same userdata; a struct is a copy each time (SetBack overwrites it); a destroyed engine object
//   is nil.
// - An array is such a userdata, bound as System.Array: arr.Length, arr[i] from 0, arr:ToTable().
// - A Lua table or function reaching C# is a LuaTable or LuaFunction, one per Lua value.
using System;
using System.Text;
using UnityEngine;
using KLua = KeraLua.Lua;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public static class ToLua
    {
        // ---- reading arguments ----

        /// <summary>The call must have exactly count values on the stack (self included).</summary>
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaState.Lua(L).GetTop();
            if (n != count)
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments (expected {1})", n, count));
        }

        /// <summary>The value at pos as a t: nil or a value of another type raises an error, and
        /// so does a plain number where an enum is wanted.</summary>
        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            KLua l = LuaState.Lua(L);
            object value;
            if (l.IsNoneOrNil(pos) || !TryGet(l, pos, t, out value)) throw ArgError(l, pos, t.Name);
            return value;
        }

        public static T CheckObject<T>(IntPtr L, int pos)
        {
            return (T)CheckObject(L, pos, typeof(T));
        }

        /// <summary>A T delegate, or a Lua function made into one (DelegateTraits&lt;T&gt;); nil is null.</summary>
        public static Delegate CheckDelegate<T>(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            switch (l.Type(pos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return null;
                case LuaType.Function:
                    return DelegateTraits<T>.Create((LuaFunction)ToVarObject(l, pos));
                case LuaType.UserData:
                    object o = LuaState.Get(L).GetObject(l, pos);
                    if (o is T) return (Delegate)o;
                    break;
            }
            throw ArgError(l, pos, typeof(T).Name);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            if (l.Type(pos) != LuaType.Function) throw ArgError(l, pos, "function");
            return (LuaFunction)ToVarObject(l, pos);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            if (l.Type(pos) != LuaType.Table) throw ArgError(l, pos, "table");
            return (LuaTable)ToVarObject(l, pos);
        }

        /// <summary>A string, or a number read as one; anything else (nil too) raises an error.</summary>
        public static string CheckString(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            if (!l.IsStringOrNumber(pos)) throw ArgError(l, pos, "string");
            return ToStr(l, pos);
        }

        public static IntPtr CheckIntPtr(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            if (l.IsLightUserData(pos)) return l.ToUserData(pos);
            return (IntPtr)CheckObject(L, pos, typeof(IntPtr));
        }

        public static Type CheckMonoType(IntPtr L, int pos)
        {
            return (Type)CheckObject(L, pos, typeof(Type));
        }

        /// <summary>The bytes of a Lua string, or a byte[] object.</summary>
        public static byte[] CheckByteBuffer(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            if (l.Type(pos) == LuaType.String) return l.ToBuffer(pos, false);
            return (byte[])CheckObject(L, pos, typeof(byte[]));
        }

        /// <summary>An array object, or a Lua table whose elements all convert.</summary>
        public static object[] CheckObjectArray(IntPtr L, int pos)
        {
            return (object[])CheckObject(L, pos, typeof(object[]));
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckObject(L, pos, typeof(T[]));
        }

        public static T[] CheckStructArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckObject(L, pos, typeof(T[]));
        }

        public static string[] CheckStringArray(IntPtr L, int pos)
        {
            return (string[])CheckObject(L, pos, typeof(string[]));
        }

        /// <summary>count strings from pos on (none when count &lt;= 0).</summary>
        public static string[] CheckParamsString(IntPtr L, int pos, int count)
        {
            string[] a = new string[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = CheckString(L, pos + i);
            return a;
        }

        public static T[] CheckParamsObject<T>(IntPtr L, int pos, int count)
        {
            T[] a = new T[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = CheckObject<T>(L, pos + i);
            return a;
        }

        /// <summary>The value at pos as C# sees it, unchecked: nil is null.</summary>
        public static object ToObject(IntPtr L, int pos)
        {
            return ToVarObject(LuaState.Lua(L), pos);
        }

        public static object ToVarObject(IntPtr L, int pos)
        {
            return ToVarObject(LuaState.Lua(L), pos);
        }

        /// <summary>A string (or a number as one); null for anything else.</summary>
        public static string ToString(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            return l.IsStringOrNumber(pos) ? ToStr(l, pos) : null;
        }

        public static object[] ToObjectArray(IntPtr L, int pos)
        {
            return ToObjectArray<object>(L, pos);
        }

        public static T[] ToObjectArray<T>(IntPtr L, int pos)
        {
            object value;
            return TryGet(LuaState.Lua(L), pos, typeof(T[]), out value) ? (T[])value : null;
        }

        /// <summary>count values from pos on, each as ToVarObject gives it.</summary>
        public static object[] ToParamsObject(IntPtr L, int pos, int count)
        {
            KLua l = LuaState.Lua(L);
            object[] a = new object[Math.Max(count, 0)];
            for (int i = 0; i < a.Length; i++) a[i] = ToVarObject(l, pos + i);
            return a;
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            return new Vector2(Field(l, pos, "x"), Field(l, pos, "y"));
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            return new Vector3(Field(l, pos, "x"), Field(l, pos, "y"), Field(l, pos, "z"));
        }

        public static Vector4 ToVector4(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            return new Vector4(Field(l, pos, "x"), Field(l, pos, "y"), Field(l, pos, "z"), Field(l, pos, "w"));
        }

        public static Quaternion ToQuaternion(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            return new Quaternion(Field(l, pos, "x"), Field(l, pos, "y"), Field(l, pos, "z"), Field(l, pos, "w"));
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            KLua l = LuaState.Lua(L);
            return new Color(Field(l, pos, "r"), Field(l, pos, "g"), Field(l, pos, "b"), Field(l, pos, "a", 1f));
        }

        public static LayerMask ToLayerMask(IntPtr L, int pos)
        {
            return (int)LuaState.Lua(L).ToNumber(pos);
        }

        // ---- pushing results ----

        /// <summary>Pushes o by its runtime type (see the top of this file).</summary>
        public static void Push(IntPtr L, object o)
        {
            PushAny(LuaState.Lua(L), o);
        }

        /// <summary>A destroyed or missing engine object is pushed as nil.</summary>
        public static void Push(IntPtr L, UnityEngine.Object o)
        {
            PushAny(LuaState.Lua(L), o);
        }

        public static void Push(IntPtr L, Enum e)
        {
            PushAny(LuaState.Lua(L), e);
        }

        public static void Push(IntPtr L, Delegate d)
        {
            PushAny(LuaState.Lua(L), d);
        }

        /// <summary>The array itself, as one object.</summary>
        public static void Push(IntPtr L, Array a)
        {
            PushAny(LuaState.Lua(L), a);
        }

        public static void Push(IntPtr L, Vector2 v)
        {
            PushAny(LuaState.Lua(L), v);
        }

        public static void Push(IntPtr L, Vector3 v)
        {
            PushAny(LuaState.Lua(L), v);
        }

        public static void Push(IntPtr L, Quaternion q)
        {
            PushAny(LuaState.Lua(L), q);
        }

        public static void Push(IntPtr L, Color c)
        {
            PushAny(LuaState.Lua(L), c);
        }

        public static void PushObject(IntPtr L, object o)
        {
            PushAny(LuaState.Lua(L), o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            PushAny(LuaState.Lua(L), o);
        }

        /// <summary>A copy of the struct; changes made through it do not reach v.</summary>
        public static void PushValue<T>(IntPtr L, T v) where T : struct
        {
            PushAny(LuaState.Lua(L), v);
        }

        /// <summary>Replaces the struct held by the userdata at pos with o.</summary>
        public static void SetBack(IntPtr L, int pos, object o)
        {
            KLua l = LuaState.Lua(L);
            if (l.Type(pos) == LuaType.UserData) LuaState.Get(L).SetObject(l, pos, o);
        }

        /// <summary>__tostring of the bindings: the object's ToString().</summary>
        public static int op_ToString(IntPtr L)
        {
            KLua l = LuaState.Lua(L);
            object o = ToVarObject(l, 1);
            PushStr(l, o == null ? "nil" : o.ToString());
            return 1;
        }

        // ---- shared by the runtime ----

        internal static void PushAny(KLua l, object o)
        {
            l.CheckStack(4);
            switch (o)
            {
                case null:
                    l.PushNil();
                    return;
                case string s:
                    PushStr(l, s);
                    return;
                case bool b:
                    l.PushBoolean(b);
                    return;
                case LuaBaseRef r:
                    r.PushRef(l);
                    return;
                case Enum _:
                    LuaState.Get(l.Handle).PushUserData(l, o, true);
                    return;
                case IntPtr p:
                    l.PushLightUserData(p);
                    return;
                case Vector2 v:
                    PushFields(l, "x", v.x, "y", v.y);
                    return;
                case Vector3 v:
                    PushFields(l, "x", v.x, "y", v.y, "z", v.z);
                    return;
                case Vector4 v:
                    PushFields(l, "x", v.x, "y", v.y, "z", v.z, "w", v.w);
                    return;
                case Quaternion q:
                    PushFields(l, "x", q.x, "y", q.y, "z", q.z, "w", q.w);
                    return;
                case Color c:
                    PushFields(l, "r", c.r, "g", c.g, "b", c.b, "a", c.a);
                    return;
                case LayerMask m:
                    l.PushInteger(m.value);
                    return;
                case UnityEngine.Object u:
                    if (u == null) l.PushNil();
                    else LuaState.Get(l.Handle).PushUserData(l, u, true);
                    return;
            }
            switch (Type.GetTypeCode(o.GetType()))
            {
                case TypeCode.Char:
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                    l.PushInteger(Convert.ToInt64(o));
                    return;
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    PushNumber(l, Convert.ToDouble(o));
                    return;
            }
            LuaState.Get(l.Handle).PushUserData(l, o, !o.GetType().IsValueType);
        }

        /// <summary>An integral value below 2^53 becomes a Lua integer, so it prints and
        /// concatenates as 3, not 3.0, as it did under LuaJIT.</summary>
        internal static void PushNumber(KLua l, double d)
        {
            if (Math.Floor(d) == d && Math.Abs(d) < 9007199254740992.0) l.PushInteger((long)d);
            else l.PushNumber(d);
        }

        internal static void PushStr(KLua l, string s)
        {
            if (s == null) l.PushNil();
            else l.PushBuffer(Encoding.UTF8.GetBytes(s));
        }

        internal static string ToStr(KLua l, int pos)
        {
            byte[] b = l.ToBuffer(pos, false);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        internal static object ToVarObject(KLua l, int pos)
        {
            switch (l.Type(pos))
            {
                case LuaType.Boolean:
                    return l.ToBoolean(pos);
                case LuaType.Number:
                    return l.ToNumber(pos);
                case LuaType.String:
                    return ToStr(l, pos);
                case LuaType.LightUserData:
                    return l.ToUserData(pos);
                case LuaType.UserData:
                    return LuaState.Get(l.Handle).GetObject(l, pos);
                case LuaType.Table:
                    return LuaState.Get(l.Handle).GetRef(l, pos, false);
                case LuaType.Function:
                    return LuaState.Get(l.Handle).GetRef(l, pos, true);
                default:
                    return null;
            }
        }

        /// <summary>Converts the value at pos to t if it is one (nil is null for a reference type).</summary>
        internal static bool TryGet(KLua l, int pos, Type t, out object value)
        {
            value = null;
            if (t == typeof(object))
            {
                value = ToVarObject(l, pos);
                return true;
            }
            switch (l.Type(pos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return !t.IsValueType;
                case LuaType.Boolean:
                    value = l.ToBoolean(pos);
                    return t == typeof(bool);
                case LuaType.String:
                    value = ToStr(l, pos);
                    return t == typeof(string);
                case LuaType.LightUserData:
                    value = l.ToUserData(pos);
                    return t == typeof(IntPtr);
                case LuaType.Number:
                    value = ToNumber(l.ToNumber(pos), t);
                    return value != null;
                case LuaType.Function:
                    if (!t.IsAssignableFrom(typeof(LuaFunction))) return false;
                    value = ToVarObject(l, pos);
                    return true;
                case LuaType.UserData:
                    value = LuaState.Get(l.Handle).GetObject(l, pos);
                    return t.IsInstanceOfType(value);
                case LuaType.Table:
                    return TableAs(l, l.AbsIndex(pos), t, out value);
            }
            return false;
        }

        static object ToNumber(double d, Type t)
        {
            if (t == typeof(LayerMask)) return (LayerMask)(int)d;
            if (t.IsEnum) return null;
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Char: return (char)d;
                case TypeCode.SByte: return (sbyte)d;
                case TypeCode.Byte: return (byte)d;
                case TypeCode.Int16: return (short)d;
                case TypeCode.UInt16: return (ushort)d;
                case TypeCode.Int32: return (int)d;
                case TypeCode.UInt32: return (uint)d;
                case TypeCode.Int64: return (long)d;
                case TypeCode.UInt64: return (ulong)d;
                case TypeCode.Single: return (float)d;
                case TypeCode.Double: return d;
                case TypeCode.Decimal: return (decimal)d;
            }
            return null;
        }

        static bool TableAs(KLua l, int pos, Type t, out object value)
        {
            value = null;
            IntPtr L = l.Handle;
            if (t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Vector4) || t == typeof(Quaternion))
            {
                if (!HasNumbers(l, pos, t == typeof(Vector2) ? 2 : t == typeof(Vector3) ? 3 : 4, "x", "y", "z", "w")) return false;
                value = t == typeof(Vector2) ? ToVector2(L, pos) : t == typeof(Vector3) ? ToVector3(L, pos)
                    : t == typeof(Vector4) ? (object)ToVector4(L, pos) : ToQuaternion(L, pos);
                return true;
            }
            if (t == typeof(Color))
            {
                if (!HasNumbers(l, pos, 3, "r", "g", "b")) return false;
                value = ToColor(L, pos);
                return true;
            }
            if (t.IsAssignableFrom(typeof(LuaTable)))
            {
                value = ToVarObject(l, pos);
                return true;
            }
            if (!t.IsArray) return false;
            Type e = t.GetElementType();
            Array a = Array.CreateInstance(e, (int)l.RawLen(pos));
            for (int i = 0; i < a.Length; i++)
            {
                l.RawGetInteger(pos, i + 1);
                object item;
                bool ok = TryGet(l, -1, e, out item);
                l.Pop(1);
                if (!ok) return false;
                a.SetValue(item, i);
            }
            value = a;
            return true;
        }

        static bool HasNumbers(KLua l, int pos, int count, params string[] names)
        {
            for (int i = 0; i < count; i++)
            {
                PushStr(l, names[i]);
                bool ok = l.RawGet(pos) == LuaType.Number;
                l.Pop(1);
                if (!ok) return false;
            }
            return true;
        }

        static float Field(KLua l, int pos, string name, float missing = 0f)
        {
            if (l.Type(pos) != LuaType.Table) return missing;
            pos = l.AbsIndex(pos);
            PushStr(l, name);
            float f = l.RawGet(pos) == LuaType.Number ? (float)l.ToNumber(-1) : missing;
            l.Pop(1);
            return f;
        }

        static void PushFields(KLua l, params object[] pairs)
        {
            l.CreateTable(0, pairs.Length / 2);
            for (int i = 0; i < pairs.Length; i += 2)
            {
                PushStr(l, (string)pairs[i]);
                PushNumber(l, (float)pairs[i + 1]);
                l.RawSet(-3);
            }
        }

        internal static LuaException ArgError(KLua l, int pos, string expected)
        {
            string got = l.Type(pos) == LuaType.UserData
                ? LuaState.Get(l.Handle).GetObject(l, pos)?.GetType().Name ?? "nil"
                : l.TypeName(l.Type(pos));
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, expected, got));
        }
    }
}
