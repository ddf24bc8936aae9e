// Stand-in for UnityEngine.EventSystems.EventSystem, doing the standalone input module's part too.
// RaycastAll finds what lies under a pointer: the UI graphics first (raycast targets on active
// objects whose rect holds the point, the one drawn last, i.e. later in the hierarchy, first),
// then what each PhysicsRaycaster in the scene finds.
// Each frame (Update) it reads the mouse from UnityStandIn.Device (position, left button) and sends
// the pointer events to the handlers of the object under the pointer, or of the nearest parent that
// has one: enter/exit as the pointer moves between objects; down on press; once the pointer is
// 10 pixels from the press, begin-drag, then drag on every move; on release, up, then click if it is
// released over the object that took the press, then end-drag. A drag started on another object
// than the pressed one ends that press (it gets its up, and no click).
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityStandIn;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        const float dragThreshold = 10f;

        GameObject hovered, pressed, clicked, dragged;
        bool dragging, wasDown;
        Vector2 pressPosition, lastPosition;

        /// <summary>The last EventSystem enabled.</summary>
        public static EventSystem current { get; set; }

        void OnEnable()
        {
            current = this;
        }

        void OnDisable()
        {
            if (current == this) current = null;
        }

        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            var tree = new List<GameObject>();
            foreach (var go in GameObject.scene.ToArray())
            {
                if (go.transform.parent == null) go.transform.CollectTree(tree);
            }
            var raycasters = new List<BaseRaycaster>();
            for (int i = tree.Count - 1; i >= 0; i--)
            {
                if (!tree[i].activeInHierarchy) continue;
                foreach (var c in tree[i].components)
                {
                    if (c is Graphic g && g.enabled && g.raycastTarget && g.Contains(eventData.position)) raycastResults.Add(new RaycastResult { gameObject = tree[i] });
                    if (c is BaseRaycaster r && r.enabled) raycasters.Add(r);
                }
            }
            foreach (var r in raycasters) r.Raycast(eventData, raycastResults);
        }

        void Update()
        {
            var position = new Vector2(Device.mousePosition.x, Device.mousePosition.y);
            var data = new PointerEventData(this) { position = position, delta = new Vector2(position.x - lastPosition.x, position.y - lastPosition.y) };
            lastPosition = position;
            var results = new List<RaycastResult>();
            RaycastAll(data, results);
            var hit = results.Count > 0 ? results[0].gameObject : null;
            Hover(hit, data);
            bool down = Device.mouseButtons[0];
            if (down && !wasDown) Press(hit, data);
            else if (down && dragged != null) Drag(data);
            else if (!down && wasDown) Release(hit, data);
            wasDown = down;
        }

        void Hover(GameObject target, PointerEventData data)
        {
            if (target == hovered) return;
            var before = Chain(hovered);
            var after = Chain(target);
            hovered = target;
            foreach (var go in before)
            {
                if (!after.Contains(go)) Execute<IPointerExitHandler>(go, h => h.OnPointerExit(data));
            }
            foreach (var go in after)
            {
                if (!before.Contains(go)) Execute<IPointerEnterHandler>(go, h => h.OnPointerEnter(data));
            }
        }

        void Press(GameObject hit, PointerEventData data)
        {
            pressPosition = data.position;
            dragging = false;
            pressed = Handler<IPointerDownHandler>(hit);
            clicked = Handler<IPointerClickHandler>(hit);
            dragged = Handler<IDragHandler>(hit);
            Execute<IPointerDownHandler>(pressed, h => h.OnPointerDown(data));
        }

        void Drag(PointerEventData data)
        {
            if (!dragging)
            {
                float dx = data.position.x - pressPosition.x, dy = data.position.y - pressPosition.y;
                if (dx * dx + dy * dy < dragThreshold * dragThreshold) return;
                dragging = true;
                if (pressed != dragged)
                {
                    Execute<IPointerUpHandler>(pressed, h => h.OnPointerUp(data));
                    pressed = null;
                }
                if (clicked != dragged) clicked = null;
                Execute<IBeginDragHandler>(dragged, h => h.OnBeginDrag(data));
            }
            if (data.delta.x != 0f || data.delta.y != 0f) Execute<IDragHandler>(dragged, h => h.OnDrag(data));
        }

        void Release(GameObject hit, PointerEventData data)
        {
            Execute<IPointerUpHandler>(pressed, h => h.OnPointerUp(data));
            if (clicked != null && clicked == Handler<IPointerClickHandler>(hit)) Execute<IPointerClickHandler>(clicked, h => h.OnPointerClick(data));
            if (dragging) Execute<IEndDragHandler>(dragged, h => h.OnEndDrag(data));
            pressed = clicked = dragged = null;
            dragging = false;
        }

        /// <summary>The object and its parents.</summary>
        static List<GameObject> Chain(GameObject go)
        {
            var chain = new List<GameObject>();
            for (var t = go != null ? go.transform : null; t != null; t = t.parent) chain.Add(t.gameObject);
            return chain;
        }

        /// <summary>The object or nearest parent with an enabled T handler.</summary>
        static GameObject Handler<T>(GameObject go) where T : IEventSystemHandler
        {
            foreach (var candidate in Chain(go))
            {
                if (Handlers<T>(candidate).Count > 0) return candidate;
            }
            return null;
        }

        static List<T> Handlers<T>(GameObject go) where T : IEventSystemHandler
        {
            var found = new List<T>();
            foreach (var c in go.components)
            {
                if (c is T h && (!(c is Behaviour b) || b.enabled)) found.Add(h);
            }
            return found;
        }

        static void Execute<T>(GameObject go, Action<T> send) where T : IEventSystemHandler
        {
            if (go == null || !go.activeInHierarchy) return;
            foreach (var h in Handlers<T>(go)) send(h);
        }
    }
}
