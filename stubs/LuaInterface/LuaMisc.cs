// Stand-in for ToLua's LuaInterface.LuaMisc and Debugger: type names for messages, and the log.
using System;
using System.Linq;

namespace LuaInterface
{
    public static class LuaMisc
    {
        /// <summary>The C# spelling of a type, e.g. System.Func&lt;System.Int32,System.Int32&gt;.</summary>
        public static string GetTypeName(Type t)
        {
            if (!t.IsGenericType) return (t.FullName ?? t.Name).Replace('+', '.');
            string name = t.GetGenericTypeDefinition().FullName.Replace('+', '.');
            name = name.Substring(0, name.IndexOf('`'));
            return name + "<" + string.Join(",", t.GetGenericArguments().Select(GetTypeName)) + ">";
        }
    }

    public static class Debugger
    {
        public static void Log(string fmt, params object[] args)
        {
            UnityEngine.Debug.Log(string.Format(fmt, args));
        }
    }
}
