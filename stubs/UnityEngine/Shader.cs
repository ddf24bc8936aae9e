// Stand-in for UnityEngine.Shader: a shader by name, with the property names it declares. Find
// answers the shaders a test or the example declares with UnityStandIn.Shaders.Declare, else null.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        internal readonly HashSet<string> properties = new HashSet<string>();

        public static Shader Find(string name)
        {
            Shader shader;
            return UnityStandIn.Shaders.declared.TryGetValue(name, out shader) ? shader : null;
        }
    }
}
