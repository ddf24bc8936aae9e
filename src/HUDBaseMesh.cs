using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Batches HUD items (blood bars, text, icons, damage numbers) into two meshes under one object:
/// text quads in the font's mesh, the rest in the atlas texture's mesh. Each Update (driven from
/// Lua) places every item at its point's screen position, seen by sceneCamera, and rebuilds the
/// meshes; vertices are in pixels from the centre of the screen, the space of the HUD camera
/// (camera). Items come from pools by type and go back on ReleaseTemporary.
/// </summary>
public class HUDBaseMesh
{
    /// <summary>
    /// Quads collected for one mesh.
    /// </summary>
    internal class Batch
    {
        public readonly List<Vector3> vertices = new List<Vector3>();
        public readonly List<Vector2> uv = new List<Vector2>();
        public readonly List<Color32> colors = new List<Color32>();
        public readonly List<int> triangles = new List<int>();

        public void AddQuad(float x, float y, float w, float h, Rect uvRect, Color32 color)
        {
            int i = vertices.Count;
            vertices.Add(new Vector3(x, y, 0));
            vertices.Add(new Vector3(x, y + h, 0));
            vertices.Add(new Vector3(x + w, y + h, 0));
            vertices.Add(new Vector3(x + w, y, 0));
            uv.Add(new Vector2(uvRect.xMin, uvRect.yMin));
            uv.Add(new Vector2(uvRect.xMin, uvRect.yMax));
            uv.Add(new Vector2(uvRect.xMax, uvRect.yMax));
            uv.Add(new Vector2(uvRect.xMax, uvRect.yMin));
            for (int k = 0; k < 4; k++)
            {
                colors.Add(color);
            }
            triangles.AddRange(new[] { i, i + 1, i + 2, i, i + 2, i + 3 });
        }

        public void Clear()
        {
            vertices.Clear();
            uv.Clear();
            colors.Clear();
            triangles.Clear();
        }

        public void CopyTo(Mesh mesh)
        {
            mesh.Clear();
            mesh.vertices = vertices.ToArray();
            mesh.uv = uv.ToArray();
            mesh.colors32 = colors.ToArray();
            mesh.triangles = triangles.ToArray();
        }
    }

    public Camera sceneCamera;
    public Camera camera;
    public Font font;
    // The text colours, by index.
    public Color32[] color32 = { new Color32(255, 255, 255, 255) };
    public Dictionary<string, Sprite> allSprite = new Dictionary<string, Sprite>();
    public List<HUDBaseContent> contentList = new List<HUDBaseContent>();

    private GameObject _root;
    private int _reqDepth;
    private MeshFilter _textMesh;
    private MeshFilter _spriteMesh;
    private readonly Batch _textBatch = new Batch();
    private readonly Batch _spriteBatch = new Batch();
    private readonly Dictionary<Type, Stack<HUDBaseContent>> _pools = new Dictionary<Type, Stack<HUDBaseContent>>();

    /// <summary>
    /// Makes the object holding the meshes, named text, under behaviour; reqDepth is the sorting
    /// order the meshes are drawn at.
    /// </summary>
    public HUDBaseMesh(GameObject behaviour, Camera sceneCam, Camera hudCam, string text, int reqDepth)
    {
        sceneCamera = sceneCam;
        camera = hudCam;
        _reqDepth = reqDepth;
        _root = new GameObject(text);
        _root.transform.SetParent(behaviour.transform, false);
    }

    /// <summary>
    /// The mesh for text, drawn with the font's material, orderOffset orders above reqDepth.
    /// </summary>
    public void AddMeshRenderer(Font ft, int orderOffset)
    {
        font = ft;
        _textMesh = AddMesh("text", ft.material, orderOffset);
    }

    /// <summary>
    /// The mesh for sprites, blood bars and numbers, drawn with the atlas texture, orderOffset orders
    /// above reqDepth.
    /// </summary>
    public void AddMeshRenderer(Texture2D tex, int orderOffset)
    {
        Material material = new Material(Shader.Find("UI/Default"));
        material.mainTexture = tex;
        _spriteMesh = AddMesh("sprite", material, orderOffset);
    }

    private MeshFilter AddMesh(string name, Material material, int orderOffset)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(_root.transform, false);
        MeshFilter filter = go.AddComponent<MeshFilter>();
        filter.mesh = new Mesh();
        MeshRenderer renderer = go.AddComponent<MeshRenderer>();
        renderer.sharedMaterial = material;
        renderer.sortingOrder = _reqDepth + orderOffset;
        return filter;
    }

    public HUDSkipContent GetSkipTemporary()
    {
        return Get<HUDSkipContent>();
    }

    public HUDBloodContent GetBloodTemporary()
    {
        return Get<HUDBloodContent>();
    }

    public HUDTextContent GetTextTemporary()
    {
        return Get<HUDTextContent>();
    }

    public HUDSpriteContent GetSpriteTemporary()
    {
        return Get<HUDSpriteContent>();
    }

    private T Get<T>() where T : HUDBaseContent, new()
    {
        Stack<HUDBaseContent> pool;
        if (_pools.TryGetValue(typeof(T), out pool) && pool.Count > 0)
        {
            return (T)pool.Pop();
        }
        return new T();
    }

    /// <summary>
    /// Takes the item off the list and puts it, reset, back in its pool.
    /// </summary>
    public void ReleaseTemporary(HUDBaseContent content)
    {
        contentList.Remove(content);
        content.Reset();
        Stack<HUDBaseContent> pool;
        if (!_pools.TryGetValue(content.GetType(), out pool))
        {
            _pools[content.GetType()] = pool = new Stack<HUDBaseContent>();
        }
        if (!pool.Contains(content))
        {
            pool.Push(content);
        }
    }

    public void AppendContent(HUDBaseContent content)
    {
        contentList.Add(content);
    }

    /// <summary>
    /// Farthest from the scene camera first, so nearer items are drawn over farther ones; items
    /// at the same depth keep their order.
    /// </summary>
    public void SortContentList()
    {
        foreach (HUDBaseContent content in contentList)
        {
            content.depth = sceneCamera != null ? sceneCamera.WorldToScreenPoint(content.position).z : 0;
        }
        contentList = contentList.OrderByDescending(c => c.depth).ToList();
    }

    /// <summary>
    /// Rebuilds both meshes from the list; items behind the scene camera are left out.
    /// </summary>
    public void Update()
    {
        _textBatch.Clear();
        _spriteBatch.Clear();
        if (sceneCamera != null)
        {
            foreach (HUDBaseContent content in contentList)
            {
                Vector3 s = sceneCamera.WorldToScreenPoint(content.position);
                if (s.z <= 0)
                {
                    continue;
                }
                Vector2 at = new Vector2(s.x - Screen.width * 0.5f + content.offset.x, s.y - Screen.height * 0.5f + content.offset.y);
                content.Fill(this, at, _textBatch, _spriteBatch);
            }
        }
        if (_textMesh != null)
        {
            _textBatch.CopyTo(_textMesh.mesh);
        }
        if (_spriteMesh != null)
        {
            _spriteBatch.CopyTo(_spriteMesh.mesh);
        }
    }

    public void Destroy()
    {
        contentList.Clear();
        _pools.Clear();
        if (_root != null)
        {
            UnityEngine.Object.Destroy(_root);
        }
        _root = null;
    }

    /// <summary>
    /// The part of the atlas texture a sprite covers (0..1), nothing for an unknown name.
    /// </summary>
    internal Rect SpriteUV(string spriteName)
    {
        Sprite s;
        if (spriteName == null || !allSprite.TryGetValue(spriteName, out s) || s == null || s.texture == null)
        {
            return new Rect(0, 0, 0, 0);
        }
        Rect r = s.rect;
        return new Rect(r.x / s.texture.width, r.y / s.texture.height, r.width / s.texture.width, r.height / s.texture.height);
    }

    /// <summary>
    /// The text colour at index, white past the end.
    /// </summary>
    internal Color32 Color(int index)
    {
        return color32 != null && index >= 0 && index < color32.Length ? color32[index] : new Color32(255, 255, 255, 255);
    }
}
