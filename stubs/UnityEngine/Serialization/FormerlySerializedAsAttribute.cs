// Stand-in for UnityEngine.Serialization.FormerlySerializedAsAttribute (a field's earlier saved
// name); src only imports the namespace.
using System;

namespace UnityEngine.Serialization
{
    public class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName)
        {
        }
    }
}
