using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using LuaInterface;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using UnityEngine.UI;

namespace LuaFramework
{
    /// <summary>
    /// Helpers the Lua scripts call through LuaFramework.Util: conversions, hashing, child lookup,
    /// layers and sorting orders, files and paths, logging, calls into the main Lua state, and
    /// network state.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// A number, a numeric string (invariant culture) or a boolean as an int; a fraction is
        /// rounded to the nearest int (a half to the even one), nil is 0. Anything else is an error.
        /// </summary>
        public static int Int(object o)
        {
            return Convert.ToInt32(o, CultureInfo.InvariantCulture);
        }

        public static float Float(object o)
        {
            return Convert.ToSingle(o, CultureInfo.InvariantCulture);
        }

        public static long Long(object o)
        {
            return Convert.ToInt64(o, CultureInfo.InvariantCulture);
        }

        /// <summary>A random float in [min, max].</summary>
        public static float Random(float min, float max)
        {
            return UnityEngine.Random.Range(min, max);
        }

        /// <summary>The id at the end of a prefixed uid: the text after its last '_' ("role_1001" gives "1001").</summary>
        public static string Uid(string uid)
        {
            return uid.Substring(uid.LastIndexOf('_') + 1);
        }

        /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
        public static long GetTime()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        /// <summary>The child at a name or path ("a/b") under go, or null.</summary>
        public static GameObject Child(GameObject go, string subnode)
        {
            return Child(go.transform, subnode);
        }

        public static GameObject Child(Transform trans, string subnode)
        {
            Transform tran = trans.Find(subnode);
            return tran == null ? null : tran.gameObject;
        }

        /// <summary>The sibling of go at a name or path (found under go's parent), or null.</summary>
        public static GameObject Peer(GameObject go, string subnode)
        {
            return Peer(go.transform, subnode);
        }

        public static GameObject Peer(Transform trans, string subnode)
        {
            return trans.parent == null ? null : Child(trans.parent, subnode);
        }

        /// <summary>The first descendant named name, depth first in child order, or null.</summary>
        public static Transform FindChildDeep(Transform root, string name)
        {
            foreach (Transform child in root)
            {
                if (child.name == name)
                {
                    return child;
                }
                Transform found = FindChildDeep(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Switches every direct child of parent on or off, except (left as it is) when given.</summary>
        public static void SetChildrenActive(Transform parent, bool active, Transform except)
        {
            foreach (Transform child in parent)
            {
                if (child != except)
                {
                    child.gameObject.SetActive(active);
                }
            }
        }

        /// <summary>Puts trans and everything under it on layer.</summary>
        public static void SetLayerAndChildren(Transform trans, int layer)
        {
            trans.gameObject.layer = layer;
            foreach (Transform child in trans)
            {
                SetLayerAndChildren(child, layer);
            }
        }

        /// <summary>Gives every renderer on and under trans (effects, meshes; inactive too) the sorting order.</summary>
        public static void SetRenderOrder(Transform trans, int order)
        {
            foreach (Renderer renderer in trans.GetComponentsInChildren<Renderer>(true))
            {
                renderer.sortingOrder = order;
            }
        }

        /// <summary>Sorts the renderers under trans just above the canvas it sits in.</summary>
        public static void SetRenderOrderWithParent(Transform trans)
        {
            SetRenderOrder(trans, GetParentOrder(trans) + 1);
        }

        /// <summary>The sorting order of the nearest canvas above trans (from its parent up), 0 without one.</summary>
        public static int GetParentOrder(Transform trans)
        {
            for (Transform t = trans.parent; t != null; t = t.parent)
            {
                Canvas canvas = t.GetComponent<Canvas>();
                if (canvas != null)
                {
                    return canvas.sortingOrder;
                }
            }
            return 0;
        }

        /// <summary>Gives every canvas on and under trans its own sorting, at order.</summary>
        public static void SetOrder(Transform trans, int order)
        {
            foreach (Canvas canvas in trans.GetComponentsInChildren<Canvas>(true))
            {
                canvas.overrideSorting = true;
                canvas.sortingOrder = order;
            }
        }

        /// <summary>
        /// Puts target on source's skeleton instance: each bone of target (and its root bone) becomes
        /// source's bone of the same name, where source has one. skeleton, target's own skeleton
        /// instance that nothing moves any more, is switched off.
        /// </summary>
        public static void ShareSkeletonInstance(SkinnedMeshRenderer source, SkinnedMeshRenderer target, GameObject skeleton)
        {
            Dictionary<string, Transform> shared = new Dictionary<string, Transform>();
            foreach (Transform bone in source.bones)
            {
                if (bone != null)
                {
                    shared[bone.name] = bone;
                }
            }
            if (source.rootBone != null)
            {
                shared[source.rootBone.name] = source.rootBone;
            }
            Transform[] bones = target.bones;
            for (int i = 0; i < bones.Length; i++)
            {
                Transform bone;
                if (bones[i] != null && shared.TryGetValue(bones[i].name, out bone))
                {
                    bones[i] = bone;
                }
            }
            target.bones = bones;
            Transform root;
            if (target.rootBone != null && shared.TryGetValue(target.rootBone.name, out root))
            {
                target.rootBone = root;
            }
            if (skeleton != null)
            {
                skeleton.SetActive(false);
            }
        }

        /// <summary>
        /// The size rect's content asks for: for a Text its widest line and its lines' height
        /// (fontSize x lineSpacing each), else its own size. A maxWidth above 0 caps the width and
        /// wraps longer lines; a maxHeight above 0 caps the height. With apply the size is set on rect.
        /// </summary>
        public static Vector2 GetRectTransformPreferredSize(RectTransform rect, bool apply = false, float maxWidth = 0f, float maxHeight = 0f)
        {
            Vector2 size = rect.sizeDelta;
            Text text = rect.GetComponent<Text>();
            if (text != null)
            {
                float width = text.preferredWidth;
                if (maxWidth > 0f)
                {
                    width = Mathf.Min(width, maxWidth);
                }
                int lines = 0;
                foreach (string line in (text.text ?? "").Split('\n'))
                {
                    float lineWidth = 0f;
                    if (text.font != null)
                    {
                        foreach (char ch in line)
                        {
                            CharacterInfo info;
                            text.font.GetCharacterInfo(ch, out info, text.fontSize);
                            lineWidth += info.advance;
                        }
                    }
                    lines += width > 0f ? Math.Max(1, (int)Math.Ceiling(lineWidth / width)) : 1;
                }
                size = new Vector2(width, lines * text.fontSize * text.lineSpacing);
            }
            else if (maxWidth > 0f)
            {
                size.x = Mathf.Min(size.x, maxWidth);
            }
            if (maxHeight > 0f)
            {
                size.y = Mathf.Min(size.y, maxHeight);
            }
            if (apply)
            {
                rect.sizeDelta = size;
            }
            return size;
        }

        /// <summary>The MD5 of the string's UTF-8 bytes, 32 lower-case hex digits.</summary>
        public static string md5(string source)
        {
            return Hex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(source)));
        }

        /// <summary>
        /// The MD5 of a Lua script (a path under the Lua folder, or a full path) from byte offset on,
        /// the head of a packed script left out.
        /// </summary>
        public static string md5luafile(string file, int offset)
        {
            byte[] bytes = File.ReadAllBytes(Path.Combine(Application.dataPath + "/Lua", file));
            return Hex(MD5.Create().ComputeHash(bytes, offset, bytes.Length - offset));
        }

        /// <summary>The MD5 of a file's bytes.</summary>
        public static string md5file(string file)
        {
            using (FileStream fs = File.OpenRead(file))
            {
                return Hex(MD5.Create().ComputeHash(fs));
            }
        }

        private static string Hex(byte[] hash)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>Destroys every child of trans.</summary>
        public static void ClearChild(Transform trans)
        {
            foreach (Transform child in trans)
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }

        public static void ClearChildImmediate(Transform trans)
        {
            foreach (Transform child in trans)
            {
                UnityEngine.Object.DestroyImmediate(child.gameObject);
            }
        }

        /// <summary>Collects the managed garbage.</summary>
        public static void ClearMemory()
        {
            GC.Collect();
        }

        /// <summary>The whole text of a file (UTF-8).</summary>
        public static string GetFileText(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>The read-only content shipped with the app (the StreamingAssets folder).</summary>
        public static string AppContentPath()
        {
            return Application.streamingAssetsPath;
        }

        public static void Log(string str)
        {
            Debug.Log(str);
        }

        public static void LogWarning(string str)
        {
            Debug.LogWarning(str);
        }

        public static void LogError(string str)
        {
            Debug.LogError(str);
        }

        /// <summary>Calls module.func in the main Lua state with args; a missing function is logged and skipped.</summary>
        public static void Call(string module, string func, params object[] args)
        {
            CallMethod(module, func, args);
        }

        /// <summary>
        /// Calls module.func (a function of the global table module, no self) in the main Lua state
        /// and gives back all its results; null when there is no such function. A Lua error in the
        /// call comes back as a LuaException.
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaFunction function = LuaHelper.GetLuaManager().GetMainLuaState().GetFunction(module + "." + func);
            if (function == null)
            {
                Debug.LogWarning("Util: no Lua function " + module + "." + func);
                return null;
            }
            object[] results = function.LazyCall(args);
            function.Dispose();
            return results;
        }

        /// <summary>Calls module.func with the one string argument.</summary>
        public static void CallLuaFunction(string module, string func, string arg)
        {
            CallMethod(module, func, arg);
        }

        /// <summary>
        /// A colour from "#RGB", "#RGBA", "#RRGGBB" or "#RRGGBBAA" (the '#' may be left out); for
        /// anything else, defaultColor.
        /// </summary>
        public static Color HtmlStringToColor(string source, Color defaultColor)
        {
            string hex = source.StartsWith("#") ? source.Substring(1) : source;
            uint value;
            if ((hex.Length != 3 && hex.Length != 4 && hex.Length != 6 && hex.Length != 8)
                || !uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value))
            {
                return defaultColor;
            }
            if (hex.Length <= 4)
            {
                StringBuilder doubled = new StringBuilder();
                foreach (char ch in hex)
                {
                    doubled.Append(ch).Append(ch);
                }
                hex = doubled.ToString();
            }
            if (hex.Length == 6)
            {
                hex += "FF";
            }
            value = uint.Parse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
            return new Color((value >> 24) / 255f, ((value >> 16) & 0xFF) / 255f, ((value >> 8) & 0xFF) / 255f, (value & 0xFF) / 255f);
        }

        /// <summary>"#RRGGBBAA", as rich text and HtmlStringToColor read it.</summary>
        public static string ColorToHtmlString(Color source)
        {
            return "#" + Byte(source.r) + Byte(source.g) + Byte(source.b) + Byte(source.a);
        }

        private static string Byte(float channel)
        {
            return ((int)Math.Round(Mathf.Clamp01(channel) * 255f)).ToString("X2");
        }

        /// <summary>The outputs (tracks) of the director's asset by name; the first of a name is kept.</summary>
        public static Dictionary<string, PlayableBinding> GetPlayableOutputsDict(PlayableDirector pd)
        {
            Dictionary<string, PlayableBinding> dict = new Dictionary<string, PlayableBinding>();
            if (pd.playableAsset != null)
            {
                foreach (PlayableBinding binding in pd.playableAsset.outputs)
                {
                    dict.TryAdd(binding.streamName, binding);
                }
            }
            return dict;
        }

        /// <summary>The placing of model modelId in slot index of the panel, or null.</summary>
        public static UIDrawModelData GetUIDrawModelData(UIDrawModelPanelVO vo, int modelId, int index)
        {
            return vo.GetModelData(modelId, index);
        }

        /// <summary>Whether the topmost UI the screen point hits is go or lies under it.</summary>
        public static bool CheckTouchOnGameObject(Vector2 position, GameObject go)
        {
            if (EventSystem.current == null)
            {
                return false;
            }
            PointerEventData eventData = new PointerEventData(EventSystem.current);
            eventData.position = position;
            List<RaycastResult> results = new List<RaycastResult>();
            EventSystem.current.RaycastAll(eventData, results);
            if (results.Count == 0)
            {
                return false;
            }
            for (Transform t = results[0].gameObject.transform; t != null; t = t.parent)
            {
                if (t.gameObject == go)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Adds the mode to the textures the camera renders (the ones it has stay).</summary>
        public static void EnableCameraDepthTextureMode(Camera camera, DepthTextureMode depthTextureMode)
        {
            camera.depthTextureMode |= depthTextureMode;
        }

        /// <summary>The state of the clip named animationName, or null.</summary>
        public static AnimationState GetAnimationState(Animation anim, string animationName)
        {
            return anim[animationName];
        }

        /// <summary>The nearest point on an edge of the navigation mesh (every area); default when there is no mesh.</summary>
        public static NavMeshHit FindClosestEdge(Vector3 sourcePosition)
        {
            NavMeshHit hit;
            NavMesh.FindClosestEdge(sourcePosition, out hit, NavMesh.AllAreas);
            return hit;
        }

        /// <summary>
        /// The writable folder the game keeps its downloaded data in (the persistent data path,
        /// made if missing). Read on every access.
        /// </summary>
        public static string DataPath
        {
            get
            {
                string path = Application.persistentDataPath;
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>Whether a network connection is up (read on every access).</summary>
        public static bool NetAvailable
        {
            get { return NetworkInterface.GetIsNetworkAvailable(); }
        }

        /// <summary>Whether a local-area connection (Wi-Fi or cable, not mobile data) is up.</summary>
        public static bool IsWifi
        {
            get
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up
                        && (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 || ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
