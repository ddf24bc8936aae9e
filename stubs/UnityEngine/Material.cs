// Stand-in for UnityEngine.Material, a holder of render settings: its shader, the keywords switched
// on and the property values set on it (floats, vectors and colours under one name each).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly HashSet<string> keywords = new HashSet<string>();
        readonly Dictionary<string, Vector4> values = new Dictionary<string, Vector4>();

        /// <summary>A material with no shader, as an asset bundle's .mat entry gives it.</summary>
        internal Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        /// <summary>A copy of the source's shader, keywords and values.</summary>
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            mainTexture = source.mainTexture;
            keywords.UnionWith(source.keywords);
            foreach (var kv in source.values) values[kv.Key] = kv.Value;
        }

        public Shader shader { get; set; }

        public Texture mainTexture { get; set; }

        public int renderQueue { get; set; }

        public void EnableKeyword(string keyword)
        {
            keywords.Add(keyword);
        }

        public void DisableKeyword(string keyword)
        {
            keywords.Remove(keyword);
        }

        public bool IsKeywordEnabled(string keyword)
        {
            return keywords.Contains(keyword);
        }

        /// <summary>Whether the shader declares the property.</summary>
        public bool HasProperty(string name)
        {
            return shader != null && shader.properties.Contains(name);
        }

        public void SetVector(string name, Vector4 value)
        {
            values[name] = value;
        }

        public Vector4 GetVector(string name)
        {
            Vector4 v;
            return values.TryGetValue(name, out v) ? v : Vector4.zero;
        }

        public void SetFloat(string name, float value)
        {
            values[name] = new Vector4(value, 0f, 0f, 0f);
        }

        public float GetFloat(string name)
        {
            return GetVector(name).x;
        }

        public void SetColor(string name, Color value)
        {
            values[name] = new Vector4(value.r, value.g, value.b, value.a);
        }

        public Color GetColor(string name)
        {
            var v = GetVector(name);
            return new Color(v.x, v.y, v.z, v.w);
        }
    }
}
