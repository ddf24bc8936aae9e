// Stand-in for UnityEngine.AssetBundle. A bundle file here is a container of this stand-in's own
// making, not the engine's format:
//
//   [offset bytes of anything] [a zip archive]
//
// LoadFromFile(path, crc, offset) skips the first offset bytes (the crc is not checked) and reads
// the zip. Each zip entry is one asset file; its entry name is the asset's path (for example
// "assets/works/ui/icon/hero.png"). An asset is found by that path or by its file name, with or
// without the extension, ignoring case, as the engine finds assets. What an entry gives depends on
// its extension:
//   .prefab          a GameObject named as the file (without extension), with one child per
//                    non-empty line of the entry's text, named by the line. It stays out of the
//                    scene: Instantiate makes the live copy.
//   .png             a Texture2D (size from the PNG header) and its Sprites: one per line
//                    "name x y width height" of an entry with the same path plus ".sprites", or
//                    else one Sprite over the whole texture named as the file.
//   .asset           a ScriptableObject of the class named (full name) by the entry's text, or a
//                    plain ScriptableObject when the text is empty; its list fields start empty,
//                    as the engine's serializer leaves them. After the class name the text may
//                    give the asset's serialized fields as JSON, read into the object, e.g.
//                      AnimateFrameData {"frameInfos": [{"name": "smile_0", "duration": 0.1}]}
//                    (public fields by name: numbers, strings, booleans, enums as numbers or
//                    names, lists, and nested classes, made without running their constructor).
//   .anim .mat .mesh .shadervariants .ogg/.wav/.mp3 .ttf/.otf
//                    an AnimationClip, Material, Mesh, ShaderVariantCollection, AudioClip, Font
//                    named as the file (the bytes are not read).
//   anything else    a TextAsset with the entry's bytes.
// A file that cannot be read as such a container gives null and an error in the log, and so does
// opening a file whose bundle is still loaded, as in the engine. Async operations finish on the
// next frame (see AsyncOperation).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> open = new Dictionary<string, AssetBundle>();

        readonly string file;
        // Entry path → the assets it gives, main asset first, in archive order.
        readonly Dictionary<string, Object[]> assets = new Dictionary<string, Object[]>();

        AssetBundle(string file, Dictionary<string, byte[]> entries)
        {
            this.file = file;
            name = Path.GetFileName(file);
            foreach (var entry in entries)
            {
                if (entry.Key.EndsWith(".sprites", StringComparison.OrdinalIgnoreCase)) continue;
                assets[entry.Key] = MakeAssets(entry.Key, entry.Value, entries);
            }
        }

        public static AssetBundle LoadFromFile(string path, uint crc, ulong offset)
        {
            string file = Path.GetFullPath(path);
            if (open.ContainsKey(file))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            try
            {
                var entries = new Dictionary<string, byte[]>();
                byte[] all = File.ReadAllBytes(file);
                using (var stream = new MemoryStream(all, (int)offset, all.Length - (int)offset))
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Read))
                {
                    foreach (var entry in zip.Entries)
                    {
                        using (var data = new MemoryStream())
                        {
                            entry.Open().CopyTo(data);
                            entries[entry.FullName] = data.ToArray();
                        }
                    }
                }
                var bundle = new AssetBundle(file, entries);
                open[file] = bundle;
                return bundle;
            }
            catch (Exception e)
            {
                Debug.LogError("Unable to open archive file: " + path + " (" + e.Message + ")");
                return null;
            }
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path, uint crc, ulong offset)
        {
            return new AssetBundleCreateRequest(LoadFromFile(path, crc, offset));
        }

        public string[] GetAllAssetNames()
        {
            return assets.Keys.ToArray();
        }

        public bool Contains(string name)
        {
            return Find(name) != null;
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, typeof(Object));
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return (T)LoadAsset(name, typeof(T));
        }

        public Object LoadAsset(string name, Type type)
        {
            return Find(name)?.FirstOrDefault(type.IsInstanceOfType);
        }

        /// <summary>The asset and the ones it holds (a texture's sprites), of the type asked.</summary>
        public T[] LoadAssetWithSubAssets<T>(string name) where T : Object
        {
            return (Find(name) ?? new Object[0]).OfType<T>().ToArray();
        }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            Object asset = LoadAsset(name, type);
            return new AssetBundleRequest(asset == null ? new Object[0] : new[] { asset });
        }

        public Object[] LoadAllAssets()
        {
            return assets.Values.SelectMany(a => a).ToArray();
        }

        public T[] LoadAllAssets<T>() where T : Object
        {
            return LoadAllAssets().OfType<T>().ToArray();
        }

        public AssetBundleRequest LoadAllAssetsAsync()
        {
            return new AssetBundleRequest(LoadAllAssets());
        }

        /// <summary>Closes the bundle; with true, the assets made from it are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (var asset in LoadAllAssets()) Destroy(asset);
            }
            assets.Clear();
            open.Remove(file);
            destroyed = true;
        }

        Object[] Find(string name)
        {
            foreach (var entry in assets)
            {
                string path = entry.Key;
                if (string.Equals(path, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(StripExtension(path), name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileName(path), name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileNameWithoutExtension(path), name, StringComparison.OrdinalIgnoreCase))
                {
                    return entry.Value;
                }
            }
            return null;
        }

        static string StripExtension(string path)
        {
            int dot = path.LastIndexOf('.');
            return dot > path.LastIndexOf('/') ? path.Substring(0, dot) : path;
        }

        static Object[] MakeAssets(string path, byte[] bytes, Dictionary<string, byte[]> entries)
        {
            string name = Path.GetFileNameWithoutExtension(path);
            string text = Encoding.UTF8.GetString(bytes);
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".prefab":
                    var root = new GameObject(name);
                    foreach (var line in Lines(text)) new GameObject(line).transform.SetParent(root.transform);
                    foreach (var go in root.GetComponentsInChildren<Transform>(true)) GameObject.scene.Remove(go.gameObject);
                    return new Object[] { root };
                case ".png":
                    var texture = new Texture2D(0, 0) { name = name };
                    texture.LoadImage(bytes);
                    var list = new List<Object> { texture };
                    byte[] sprites;
                    if (!entries.TryGetValue(path + ".sprites", out sprites))
                    {
                        list.Add(Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f)));
                    }
                    else
                    {
                        foreach (var line in Lines(Encoding.UTF8.GetString(sprites)))
                        {
                            string[] f = line.Split(' ');
                            var sprite = Sprite.Create(texture, new Rect(float.Parse(f[1]), float.Parse(f[2]), float.Parse(f[3]), float.Parse(f[4])), new Vector2(0.5f, 0.5f));
                            sprite.name = f[0];
                            list.Add(sprite);
                        }
                    }
                    return list.ToArray();
                case ".asset":
                    int json = text.IndexOf('{');
                    string className = (json < 0 ? text : text.Substring(0, json)).Trim();
                    Type type = className.Length == 0 ? typeof(ScriptableObject)
                        : AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).First(t => t != null);
                    var so = (Object)Activator.CreateInstance(type);
                    foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                    {
                        if (field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(List<>) && field.GetValue(so) == null)
                            field.SetValue(so, Activator.CreateInstance(field.FieldType));
                    }
                    if (json >= 0) Read(JsonDocument.Parse(text.Substring(json)).RootElement, type, so);
                    return Named(so, name);
                case ".anim": return Named(new AnimationClip(), name);
                case ".mat": return Named(new Material(), name);
                case ".mesh": return Named(new Mesh(), name);
                case ".shadervariants": return Named(new ShaderVariantCollection(), name);
                case ".ogg": case ".wav": case ".mp3": return Named(new AudioClip(), name);
                case ".ttf": case ".otf": return Named(new Font(), name);
                default: return Named(new TextAsset(name, bytes), name);
            }
        }

        static readonly JsonSerializerOptions valueOptions = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };

        // JSON into a value of type: an object's members into obj's public fields of that name (a
        // nested object is made without a constructor when obj is null), an array into a new list.
        static object Read(JsonElement json, Type type, object obj)
        {
            if (json.ValueKind == JsonValueKind.Array)
            {
                var list = (System.Collections.IList)Activator.CreateInstance(type);
                foreach (var item in json.EnumerateArray()) list.Add(Read(item, type.GetGenericArguments()[0], null));
                return list;
            }
            if (json.ValueKind != JsonValueKind.Object) return json.Deserialize(type, valueOptions);
            obj = obj ?? RuntimeHelpers.GetUninitializedObject(type);
            foreach (var member in json.EnumerateObject())
            {
                FieldInfo field = type.GetField(member.Name);
                if (field != null) field.SetValue(obj, Read(member.Value, field.FieldType, field.GetValue(obj)));
            }
            return obj;
        }

        static Object[] Named(Object asset, string name)
        {
            asset.name = name;
            return new[] { asset };
        }

        static IEnumerable<string> Lines(string text)
        {
            return text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0);
        }
    }
}
