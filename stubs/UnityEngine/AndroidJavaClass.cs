// Stand-in for UnityEngine.AndroidJavaClass, a Java class reached through JNI: a name under which
// UnityStandIn.AndroidDevice keeps the static fields (GetStatic); it has no methods of its own.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
            : base(className, new Dictionary<string, Func<object[], object>>())
        {
        }
    }
}
