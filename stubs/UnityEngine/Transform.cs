// Stand-in for UnityEngine.Transform: position, rotation and scale of a GameObject in a real
// hierarchy. World values are worked out through the parents; scale is taken per axis, without
// the skew a rotated parent with uneven scale would give.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        Transform _parent;
        readonly List<Transform> children = new List<Transform>();
        Vector3 _localPosition;
        Quaternion _localRotation = Quaternion.identity;
        Vector3 _localScale = Vector3.one;

        public Transform parent
        {
            get { return _parent; }
            set { SetParent(value); }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        /// <summary>With worldPositionStays the object keeps its world position, rotation and scale.</summary>
        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == _parent) return;
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            gameObject.ChangeActivity(() =>
            {
                Detach();
                if (parent != null) Attach(parent);
            });
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 p = _parent != null ? _parent.lossyScale : Vector3.one;
                localScale = new Vector3(scale.x / p.x, scale.y / p.y, scale.z / p.z);
            }
        }

        internal void Attach(Transform parent)
        {
            _parent = parent;
            parent.children.Add(this);
        }

        internal void Detach()
        {
            if (_parent != null) _parent.children.Remove(this);
            _parent = null;
        }

        /// <summary>This object and all below it, parents before children.</summary>
        internal void CollectTree(List<GameObject> tree)
        {
            tree.Add(gameObject);
            foreach (var child in children) child.CollectTree(tree);
        }

        /// <summary>A child by name, or a descendant by a path of names ("a/b/c"); inactive ones too.</summary>
        public Transform Find(string n)
        {
            Transform current = this;
            foreach (var part in n.Split('/'))
            {
                Transform next = null;
                foreach (var child in current.children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null) return null;
                current = next;
            }
            return current;
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }

        public Vector3 localPosition
        {
            get { return _localPosition; }
            set { _localPosition = value; }
        }

        public Quaternion localRotation
        {
            get { return _localRotation; }
            set { _localRotation = value; }
        }

        public Vector3 localScale
        {
            get { return _localScale; }
            set { _localScale = value; }
        }

        public Vector3 localEulerAngles
        {
            get { return _localRotation.eulerAngles; }
            set { _localRotation = Quaternion.Euler(value); }
        }

        public Vector3 position
        {
            get { return _parent != null ? _parent.TransformPoint(_localPosition) : _localPosition; }
            set { _localPosition = _parent != null ? _parent.InverseTransformPoint(value) : value; }
        }

        public Quaternion rotation
        {
            get { return _parent != null ? _parent.rotation * _localRotation : _localRotation; }
            set { _localRotation = _parent != null ? Quaternion.Inverse(_parent.rotation) * value : value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return _parent != null ? Vector3.Scale(_parent.lossyScale, _localScale) : _localScale; }
        }

        /// <summary>A point from this object's space into the world.</summary>
        public Vector3 TransformPoint(Vector3 point)
        {
            var p = _localRotation * Vector3.Scale(_localScale, point) + _localPosition;
            return _parent != null ? _parent.TransformPoint(p) : p;
        }

        /// <summary>A world point into this object's space.</summary>
        public Vector3 InverseTransformPoint(Vector3 point)
        {
            var p = _parent != null ? _parent.InverseTransformPoint(point) : point;
            var q = Quaternion.Inverse(_localRotation) * (p - _localPosition);
            return new Vector3(q.x / _localScale.x, q.y / _localScale.y, q.z / _localScale.z);
        }

        public void Translate(Vector3 translation)
        {
            Translate(translation, Space.Self);
        }

        /// <summary>Moves by translation, taken along this object's axes (Self) or the world's.</summary>
        public void Translate(Vector3 translation, Space relativeTo)
        {
            position += relativeTo == Space.Self ? rotation * translation : translation;
        }

        public void Rotate(Vector3 eulers)
        {
            Rotate(eulers, Space.Self);
        }

        /// <summary>Turns by the Euler angles, about this object's axes (Self) or the world's.</summary>
        public void Rotate(Vector3 eulers, Space relativeTo)
        {
            var turn = Quaternion.Euler(eulers);
            if (relativeTo == Space.Self) _localRotation = _localRotation * turn;
            else rotation = turn * rotation;
        }
    }
}
