// Not an engine type: the shaders in the build, which Shader.Find answers and whose declared
// properties Material.HasProperty reports. Declaring a name again adds to its properties.
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandIn
{
    public static class Shaders
    {
        internal static readonly Dictionary<string, Shader> declared = new Dictionary<string, Shader>();

        public static Shader Declare(string name, params string[] properties)
        {
            Shader shader;
            if (!declared.TryGetValue(name, out shader)) declared[name] = shader = new Shader { name = name };
            shader.properties.UnionWith(properties);
            return shader;
        }
    }
}
