// Stand-in for UnityEngine.AndroidJavaProxy, a C# object that implements a Java interface. With no
// Java VM nothing calls it from Java; Invoke does what a Java call would: it runs the C# method of
// that name (any access) whose parameter count matches, on the subclass.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaProxy
    {
        public readonly AndroidJavaClass javaInterface;

        public AndroidJavaProxy(string javaInterface)
            : this(new AndroidJavaClass(javaInterface))
        {
        }

        public AndroidJavaProxy(AndroidJavaClass javaInterface)
        {
            this.javaInterface = javaInterface;
        }

        /// <summary>The method's result when it is a Java object; other results have no Java object
        /// here and come back null.</summary>
        public virtual AndroidJavaObject Invoke(string methodName, object[] args)
        {
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (m.Name == methodName && m.GetParameters().Length == args.Length)
                {
                    return m.Invoke(this, args) as AndroidJavaObject;
                }
            }
            throw new InvalidOperationException("No such proxy method: " + GetType() + "." + methodName);
        }

        public virtual AndroidJavaObject Invoke(string methodName, AndroidJavaObject[] javaArgs)
        {
            return Invoke(methodName, (object[])javaArgs);
        }

        /// <summary>The proxy has no Java object of its own here, so no Java object equals it.</summary>
        public virtual bool equals(AndroidJavaObject obj)
        {
            return false;
        }

        public virtual int hashCode()
        {
            return GetHashCode();
        }

        public virtual string toString()
        {
            return javaInterface.className + "@" + hashCode().ToString("x");
        }
    }
}
