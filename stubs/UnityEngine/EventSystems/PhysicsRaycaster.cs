// Stand-in for UnityEngine.EventSystems.PhysicsRaycaster: on a camera's object, it finds the
// colliders (Physics stand-in) along the ray from that camera through the pointer, nearest first,
// skipping layer 2 ("Ignore Raycast").
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class PhysicsRaycaster : BaseRaycaster
    {
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            var cam = GetComponent<Camera>();
            if (cam == null) return;
            var hits = Physics.RaycastAll(cam.ScreenPointToRay(new Vector3(eventData.position.x, eventData.position.y, 0f)), Mathf.Infinity, ~(1 << 2));
            System.Array.Sort(hits, (a, b) => a.distance.CompareTo(b.distance));
            foreach (var hit in hits)
            {
                resultAppendList.Add(new RaycastResult { gameObject = hit.collider.gameObject });
            }
        }
    }
}
