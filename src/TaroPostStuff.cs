using UnityEngine;

/// <summary>
/// Helpers of the post effects: materials made from a shader by name, and named render textures
/// from the engine's pool of temporaries.
/// </summary>
public class TaroPostStuff
{
    /// <summary>
    /// material when it already uses the shader, else a new material with it; null when the
    /// shader is not in the build.
    /// </summary>
    public static Material GetMaterial(Material material, string shaderName)
    {
        if (material != null && material.shader != null && material.shader.name == shaderName)
        {
            return material;
        }
        Shader shader = Shader.Find(shaderName);
        if (shader == null)
        {
            return null;
        }
        Material created = new Material(shader);
        created.name = shaderName;
        return created;
    }

    /// <summary>
    /// A temporary render texture, named name; give it back with rtRelease.
    /// </summary>
    public static RenderTexture rtGet(string name, int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
    {
        RenderTexture rt = RenderTexture.GetTemporary(width, height, depth, format, readWrite);
        rt.name = name;
        return rt;
    }

    public static void rtRelease(RenderTexture rt)
    {
        if (rt != null)
        {
            RenderTexture.ReleaseTemporary(rt);
        }
    }
}
