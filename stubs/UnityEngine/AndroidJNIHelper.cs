// Stand-in for UnityEngine.AndroidJNIHelper, the JNI helpers. There is no Java VM: the IDs and Java
// references it would make are JNI's null (IntPtr.Zero), an argument array holds one empty jvalue
// per argument, and GetSignature writes the JNI type signature of the values.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Keeps no state but the debug flag, which nothing here reads; each ID lookup ignores its
    /// class, name, signature and arguments, where Unity looks the member up through JNI.
    /// </summary>
    public static class AndroidJNIHelper
    {
        public static bool debug { get; set; }

        public static IntPtr GetConstructorID(IntPtr javaClass)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetConstructorID(IntPtr javaClass, object[] args)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetConstructorID(IntPtr javaClass, string signature)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetMethodID(IntPtr javaClass, string methodName)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetMethodID(IntPtr javaClass, string methodName, string signature)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetMethodID(IntPtr javaClass, string methodName, object[] args, bool isStatic)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetMethodID(IntPtr javaClass, string methodName, string signature, bool isStatic)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetFieldID(IntPtr javaClass, string fieldName)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetFieldID(IntPtr javaClass, string fieldName, string signature)
        {
            return IntPtr.Zero;
        }

        public static IntPtr GetFieldID(IntPtr javaClass, string fieldName, string signature, bool isStatic)
        {
            return IntPtr.Zero;
        }

        public static IntPtr CreateJavaRunnable(AndroidJavaRunnable jrunnable)
        {
            return IntPtr.Zero;
        }

        public static IntPtr CreateJavaProxy(AndroidJavaProxy proxy)
        {
            return IntPtr.Zero;
        }

        public static IntPtr ConvertToJNIArray(Array array)
        {
            return IntPtr.Zero;
        }

        public static jvalue[] CreateJNIArgArray(object[] args)
        {
            return new jvalue[args.Length];
        }

        /// <summary>
        /// An empty body: Unity deletes the local references that CreateJNIArgArray made, but this
        /// stub makes none to delete.
        /// </summary>
        public static void DeleteJNIArgArray(object[] args, jvalue[] jniArgs)
        {
        }

        /// <summary>"(" and the signature of each argument, then ")".</summary>
        public static string GetSignature(object[] args)
        {
            string signature = "(";
            foreach (object arg in args) signature += GetSignature(arg);
            return signature + ")";
        }

        public static string GetSignature(object obj)
        {
            if (obj is AndroidJavaObject) return "L" + ((AndroidJavaObject)obj).className.Replace('.', '/') + ";";
            if (obj is AndroidJavaProxy) return "L" + ((AndroidJavaProxy)obj).javaInterface.className.Replace('.', '/') + ";";
            return obj == null ? "Ljava/lang/Object;" : Signature(obj.GetType());
        }

        static string Signature(Type t)
        {
            if (t.IsArray) return "[" + Signature(t.GetElementType());
            if (t == typeof(bool)) return "Z";
            if (t == typeof(sbyte) || t == typeof(byte)) return "B";
            if (t == typeof(char)) return "C";
            if (t == typeof(short)) return "S";
            if (t == typeof(int)) return "I";
            if (t == typeof(long)) return "J";
            if (t == typeof(float)) return "F";
            if (t == typeof(double)) return "D";
            if (t == typeof(string)) return "Ljava/lang/String;";
            return "Ljava/lang/Object;";
        }
    }
}
