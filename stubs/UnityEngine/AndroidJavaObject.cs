// Stand-in for UnityEngine.AndroidJavaObject, a Java object reached through JNI. There is no Java
// VM: the object holds its fields and methods by name (set through UnityStandIn.AndroidDevice) and
// answers from them; its class's static fields are those AndroidDevice keeps under the class name.
// A field or method it doesn't hold fails as a missing Java member would.
using System;
using System.Collections.Generic;
using UnityStandIn;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        internal readonly string className;
        internal readonly Dictionary<string, object> fields = new Dictionary<string, object>();
        internal readonly Dictionary<string, Func<object[], object>> methods;

        internal AndroidJavaObject(string className, Dictionary<string, Func<object[], object>> methods)
        {
            this.className = className;
            this.methods = methods;
        }

        public FieldType Get<FieldType>(string fieldName)
        {
            return (FieldType)Field(fields, fieldName);
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            return (FieldType)Field(AndroidDevice.Statics(className), fieldName);
        }

        public void Call(string methodName, params object[] args)
        {
            Method(methodName)(args);
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            object result = Method(methodName)(args);
            return result == null ? default(ReturnType) : (ReturnType)result;
        }

        object Field(Dictionary<string, object> from, string fieldName)
        {
            object value;
            if (!from.TryGetValue(fieldName, out value))
                throw new InvalidOperationException("java.lang.NoSuchFieldError: " + className + "." + fieldName);
            return value;
        }

        Func<object[], object> Method(string methodName)
        {
            Func<object[], object> body;
            if (!methods.TryGetValue(methodName, out body))
                throw new InvalidOperationException("java.lang.NoSuchMethodError: " + className + "." + methodName);
            return body;
        }
    }
}
