/*
 * Hands out one lazily created instance that loads sprites by path through GResManager. It also
 * holds a two-level cache keyed by prefab name and then by sprite name, which RemoveCache and
 * ClearCache empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class AtlasSpriteManager
{
    static public AtlasSpriteManager _instance = null;
    private Dictionary<string, Dictionary<string, Sprite>> m_AtlasSprites = new Dictionary<string, Dictionary<string, Sprite>>();
    public static AtlasSpriteManager Instance
    {
        get
        {
            // The instance is created on first access, and every later access returns that same
            // object.
            if (_instance == null)
            {
                _instance = new AtlasSpriteManager();
            }
            return _instance;
        }
    }
    public Sprite GetSprite(string path)
    {
        // For "ui/common/icon", prefab becomes "ui_common" and selfpath becomes "icon"; a path
        // with no slash leaves prefab empty.
        string[] paths = path.Split('/');
        string prefab = string.Empty;
        string selfpath = paths[paths.Length - 1];
        for (int i = 0; i < paths.Length - 1; i++)
        {
            if (i == 0)
            {
                prefab = paths[i];
            }
            else
            {
                prefab += ("_" + paths[i]);
            }
        }

        // Loading is handed on with the original path unchanged.
        return GResManager.GetInstance().LoadSprite(path);
    }

    public void RemoveCache(string prefab)
    {
        Dictionary<string, Sprite> sprites;
        if (m_AtlasSprites.TryGetValue(prefab, out sprites))
        {
            // The inner map is emptied before its entry is dropped; an unknown prefab is ignored.
            sprites.Clear();
            m_AtlasSprites.Remove(prefab);
        }
    }

    public void ClearCache()
    {
        foreach (var item in m_AtlasSprites)
        {
            item.Value.Clear();
        }
        m_AtlasSprites.Clear();
    }
}
