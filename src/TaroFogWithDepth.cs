/*
 * Passes each rendered frame through a material made from the Taro/FogWithDepth shader, with this
 * component's fog settings copied in every frame. OnEnable turns on the camera's depth texture;
 * without a material, frames are copied through unchanged.
 */
using UnityEngine;

/// <summary>
/// Fog from the camera's depth texture: thickest between fogHeightStart and fogHeightEnd, and
/// growing from fogStart to fogEnd away from the camera. enableDebug shows the fog amount alone.
/// </summary>
public class TaroFogWithDepth : PostProcessBase
{
    private const string ShaderName = "Taro/FogWithDepth";

    public float fogDensity = 1.0f;
    public Color fogColor = new Color(1, 1, 1, 1);
    public float fogHeightStart = 0.0f;
    public float fogHeightEnd = 2.0f;
    public float fogStart = 0.0f;
    public float fogEnd = 50.0f;
    public bool enableDebug = false;

    private Material _material;

    void OnEnable()
    {
        Camera cam = GetComponent<Camera>();
        if (cam != null)
        {
            // The |= adds depth to whatever texture modes the camera already has instead of
            // replacing them.
            cam.depthTextureMode |= DepthTextureMode.Depth;
        }
    }

    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        // The result is kept in _material and passed back on the next frame.
        _material = CheckShaderAndCreateMaterial(ShaderName, _material);
        if (_material == null)
        {
            Graphics.Blit(src, dest);
            return;
        }
        _material.SetFloat("_FogDensity", fogDensity);
        _material.SetColor("_FogColor", fogColor);
        _material.SetFloat("_FogHeightStart", fogHeightStart);
        _material.SetFloat("_FogHeightEnd", fogHeightEnd);
        _material.SetFloat("_FogStart", fogStart);
        _material.SetFloat("_FogEnd", fogEnd);
        // The keyword is set or cleared every frame, so toggling enableDebug takes effect on the
        // next frame.
        if (enableDebug)
        {
            _material.EnableKeyword("FOG_DEBUG");
        }
        else
        {
            _material.DisableKeyword("FOG_DEBUG");
        }
        Graphics.Blit(src, dest, _material, 0);
    }
}
