using UnityEngine;

public class GResManager : MonoBehaviour
{
    public delegate void OnCompleteDelegate();
    public delegate void OnLoadItemCompleteDelegate();
    public delegate void OnLoadItemsProgressDelegate(float progress);
    public delegate void OnErrorDelegate();
    public delegate void OnLoadAssetCompleteDelegate(UnityEngine.Object asset);
    public delegate void OnLoadAllAssetCompleteDelegate(UnityEngine.Object[] assets);
    public delegate void OnLoadPrefabCompleteDelegate(GameObject prefab);
    public delegate void OnLoadSpriteCompleteDelegate(Sprite sprite);
    public delegate void OnLoadAllSpriteInAtlasCompleteDelegate(AtlasInfo atlasInfo);
    public delegate void OnLoadTexture2DCompleteDelegate(Texture2D texture);
    public delegate void OnLoadAnimationClipCompleteDelegate(AnimationClip clip);
    public delegate void OnLoadScriptableObjectCompleteDelegate(ScriptableObject obj);
    public delegate void OnLoadMeshCompleteDelegate(Mesh mesh);
    public delegate void OnLoadMaterialCompleteDelegate(Material material);
    public delegate void OnLoadAudioClipCompleteDelegate(AudioClip clip);
    public delegate void OnLoadFontCompleteDelegate(Font font);
}
