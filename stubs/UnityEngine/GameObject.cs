// Stand-in for UnityEngine.GameObject: a node of the stand-in scene with its components and
// active flag. Every live GameObject is kept in one process-wide list, the scene.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        // The scene: every GameObject made and not destroyed, in the order they were made.
        internal static readonly List<GameObject> scene = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();
        readonly Transform _transform;
        bool _activeSelf = true;
        string _tag = "Untagged";

        public GameObject()
            : this("New Game Object")
        {
        }

        /// <summary>A RectTransform among the components takes the Transform's place, as in the engine.</summary>
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            _transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
            _transform.gameObject = this;
            this.components.Add(_transform);
            scene.Add(this);
            foreach (var type in components)
            {
                if (!typeof(Transform).IsAssignableFrom(type)) AddComponent(type);
            }
        }

        public Transform transform { get { return _transform; } }

        public string tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public int layer { get; set; }

        public bool activeSelf { get { return _activeSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                var parent = _transform.parent;
                return _activeSelf && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (value == _activeSelf) return;
            ChangeActivity(() => _activeSelf = value);
        }

        /// <summary>
        /// Applies a change that may switch this subtree on or off (SetActive, a new parent) and
        /// sends OnEnable (after Awake, the first time) or OnDisable to the objects whose
        /// activeInHierarchy it changed.
        /// </summary>
        internal void ChangeActivity(Action change)
        {
            var tree = new List<GameObject>();
            _transform.CollectTree(tree);
            var before = tree.ConvertAll(go => go.activeInHierarchy);
            change();
            for (int i = 0; i < tree.Count; i++)
            {
                bool now = tree[i].activeInHierarchy;
                if (now && !before[i]) tree[i].Activated();
                else if (!now && before[i]) tree[i].Deactivated();
            }
        }

        internal void Activated()
        {
            foreach (var c in components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.destroyed) mb.Activate();
            }
        }

        void Deactivated()
        {
            foreach (var c in components.ToArray())
            {
                if (c is MonoBehaviour mb && mb.enabled && !mb.destroyed) mb.Send("OnDisable");
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>Adds the component; on an active object it gets Awake and OnEnable at once.</summary>
        public Component AddComponent(Type componentType)
        {
            var c = NewComponent(componentType);
            if (c is MonoBehaviour mb && activeInHierarchy) mb.Activate();
            return c;
        }

        Component NewComponent(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in components)
            {
                if (c is T t) return t;
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in components)
            {
                if (type.IsInstanceOfType(c)) return c;
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            var found = new List<T>();
            foreach (var c in components)
            {
                if (c is T t) found.Add(t);
            }
            return found.ToArray();
        }

        /// <summary>This object first, then its children depth first; inactive objects are skipped.</summary>
        public T GetComponentInChildren<T>()
        {
            var all = GetComponentsInChildren<T>(false);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var tree = new List<GameObject>();
            _transform.CollectTree(tree);
            var found = new List<T>();
            foreach (var go in tree)
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                foreach (var c in go.components)
                {
                    if (c is T t) found.Add(t);
                }
            }
            return found.ToArray();
        }

        /// <summary>The first active object with this name, or with this path from a root ("a/b/c").</summary>
        public static GameObject Find(string name)
        {
            int slash = name.IndexOf('/');
            foreach (var go in scene.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                if (slash < 0)
                {
                    if (go.name == name) return go;
                }
                else if (go.transform.parent == null && go.name == name.Substring(0, slash))
                {
                    var t = go.transform.Find(name.Substring(slash + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
            }
            return null;
        }

        /// <summary>The first active object with this tag.</summary>
        public static GameObject FindWithTag(string tag)
        {
            foreach (var go in scene)
            {
                if (go.activeInHierarchy && go._tag == tag) return go;
            }
            return null;
        }

        internal void DestroyTree()
        {
            foreach (Transform child in _transform)
            {
                child.gameObject.DestroyTree();
            }
            bool active = activeInHierarchy;
            foreach (var c in components.ToArray())
            {
                if (c is MonoBehaviour mb) mb.Dying(active);
                c.destroyed = true;
            }
            components.Clear();
            _transform.Detach();
            scene.Remove(this);
            destroyed = true;
        }

        /// <summary>
        /// Copies this object's tree: objects and components first, then the components' fields,
        /// with references into the tree (also inside arrays and lists) pointed at the copies;
        /// then the copy wakes up if it is active. map receives original → copy.
        /// </summary>
        internal GameObject CloneTree(Dictionary<Object, Object> map)
        {
            map = map ?? new Dictionary<Object, Object>();
            var copy = CopyObjects(null, map);
            bool active = copy._activeSelf;
            copy._activeSelf = false;
            copy.name = name + "(Clone)";
            copy.transform.position = transform.position;
            copy.transform.rotation = transform.rotation;
            foreach (var pair in map)
            {
                if (pair.Key is Component c && !(c is Transform)) CopyFields(c, (Component)pair.Value, map);
            }
            copy.SetActive(active);
            return copy;
        }

        GameObject CopyObjects(Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name, _transform.GetType());
            // Kept inactive until the whole tree is in place; CloneTree then wakes it.
            copy._activeSelf = false;
            copy._tag = _tag;
            copy.layer = layer;
            map[this] = copy;
            map[_transform] = copy._transform;
            if (parent != null) copy._transform.Attach(parent);
            copy._transform.localPosition = _transform.localPosition;
            copy._transform.localRotation = _transform.localRotation;
            copy._transform.localScale = _transform.localScale;
            if (_transform is RectTransform rect) rect.CopyTo((RectTransform)copy._transform);
            foreach (var c in components)
            {
                if (!(c is Transform)) map[c] = copy.NewComponent(c.GetType());
            }
            foreach (Transform child in _transform)
            {
                child.gameObject.CopyObjects(copy._transform, map);
            }
            copy._activeSelf = _activeSelf;
            return copy;
        }

        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                if (t == typeof(MonoBehaviour)) continue;
                foreach (var f in t.GetFields(all))
                {
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out var mapped) ? mapped : o;
            // An event's listeners are added at run time, which the engine does not copy.
            if (value is Events.UnityEventBase) return Activator.CreateInstance(value.GetType(), true);
            if (value is Array array)
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is System.Collections.IList list && value.GetType().IsGenericType)
            {
                var copy = (System.Collections.IList)Activator.CreateInstance(value.GetType());
                foreach (var item in list) copy.Add(Remap(item, map));
                return copy;
            }
            return value;
        }
    }
}
