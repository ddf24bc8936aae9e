using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The settings of a panel that shows 3D models in a UI texture: the panel prefab (a camera, a
/// light, an optional "Scene" backdrop and the models), the RawImage under the window it draws
/// into, the render texture size, the light and where each model stands.
/// </summary>
public class UIDrawModelPanelVO : ScriptableObject
{
    private const string SceneNodeName = "Scene";

    public string prefabKey;
    public string prefabName;
    public int panelType;
    public string textureNodePath;
    public List<UIDrawModelData> modelDatas = new List<UIDrawModelData>();
    public string optionName;
    public GameObject textureNodeGameObject;
    public GameObject panelGameObject;
    public Vector3 lightEulerAngles = Vector3.zero;
    public Color lightColor = new Color(1, 1, 1, 1);
    public float lightIntensity = 1;
    public float lightShadowStrength = 1;
    public int defaultTextureSize = 512;
    public bool showScene = false;

    private RenderTexture _texture;

    /// <summary>
    /// Shows the panel (already loaded from GetPath() into panelGameObject) in the window root:
    /// finds the RawImage at textureNodePath, renders into it at defaultTextureSize, applies the
    /// light settings and shows the backdrop when showScene.
    /// </summary>
    public void ShowPanel(Transform root)
    {
        if (panelGameObject == null)
        {
            return;
        }
        Transform node = string.IsNullOrEmpty(textureNodePath) ? root : root.Find(textureNodePath);
        textureNodeGameObject = node != null ? node.gameObject : null;
        panelGameObject.SetActive(true);
        ChangeTextureSize(defaultTextureSize);
        Light light = panelGameObject.GetComponentInChildren<Light>();
        if (light != null)
        {
            // The stored angles are the ones applied to the panel's light.
            light.transform.localEulerAngles = lightEulerAngles;
            light.color = lightColor;
            light.intensity = lightIntensity;
            light.shadowStrength = lightShadowStrength;
        }
        Transform scene = panelGameObject.transform.Find(SceneNodeName);
        if (scene != null)
        {
            scene.gameObject.SetActive(IsShowScene());
        }
    }

    /// <summary>
    /// 获取模型参数: the placing of model modelId in slot index, or null.
    /// </summary>
    public UIDrawModelData GetModelData(int modelId, int index)
    {
        foreach (UIDrawModelData data in modelDatas)
        {
            if (data != null && data.modelId == modelId && data.index == index)
            {
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// 修改渲染纹理大小: renders into a width x height texture (height defaults to width) and, with
    /// resizeNode, sizes the RawImage to match. The texture of the old size goes back to the pool.
    /// </summary>
    public void ChangeTextureSize(int width, int height = 0, bool resizeNode = true)
    {
        if (height <= 0)
        {
            height = width;
        }
        if (_texture == null || _texture.width != width || _texture.height != height)
        {
            if (_texture != null)
            {
                RenderTexture.ReleaseTemporary(_texture);
            }
            _texture = RenderTexture.GetTemporary(width, height, 24, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Default);
        }
        Camera cam = panelGameObject != null ? panelGameObject.GetComponentInChildren<Camera>() : null;
        if (cam != null)
        {
            cam.targetTexture = _texture;
        }
        RawImage image = textureNodeGameObject != null ? textureNodeGameObject.GetComponent<RawImage>() : null;
        if (image != null)
        {
            image.texture = _texture;
            if (resizeNode)
            {
                image.rectTransform.sizeDelta = new Vector2(width, height);
            }
        }
    }

    /// <summary>
    /// The prefab's path for the resource manager: prefabKey/prefabName.
    /// </summary>
    public string GetPath()
    {
        return string.IsNullOrEmpty(prefabKey) ? prefabName : prefabKey + "/" + prefabName;
    }

    public bool IsShowScene()
    {
        return showScene;
    }
}
