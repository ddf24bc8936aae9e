// Stand-in for UnityEngine.Component: something attached to a GameObject.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return gameObject.GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return gameObject.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>Takes this component off its object; a Transform stays, as in the engine.</summary>
        internal void DestroyComponent()
        {
            if (this is Transform) return;
            if (this is MonoBehaviour mb) mb.Dying(gameObject.activeInHierarchy);
            gameObject.components.Remove(this);
            destroyed = true;
        }
    }
}
