using UnityEngine;

/// <summary>
/// The base of the camera image effects: makes an effect's material from its shader, and switches
/// the effect off when the shader is not in the build.
/// </summary>
public class PostProcessBase : MonoBehaviour
{
    protected Material CheckShaderAndCreateMaterial(string shaderName, Material material)
    {
        Material result = TaroPostStuff.GetMaterial(material, shaderName);
        if (result == null)
        {
            enabled = false;
        }
        return result;
    }
}
