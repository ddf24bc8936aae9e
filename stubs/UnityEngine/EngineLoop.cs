// Not an engine type: the stand-in's frame loop, in place of the engine's player loop. Only the
// example and the tests call it.
//
// EngineLoop.Step(deltaTime) runs one frame:
//   1. Time advances by deltaTime (time, deltaTime, unscaledDeltaTime, realtimeSinceStartup,
//      frameCount), so the first frame reads time == deltaTime.
//   2. Start, for each enabled script on an active object that has not started.
//   3. FixedUpdate (once a frame).
//   4. OnMouseDown when Device.mouseButtons[0] went down since the last step, to the scripts on the
//      object whose collider the ray from Camera.main through Device.mousePosition hits first;
//      OnMouseUp to that same object when the button goes up.
//   5. Update, then the running DOTween tweens advance (DG.Tweening.Tween), then 6. LateUpdate.
//   7. Each enabled camera renders: its scripts' OnRenderImage(source, destination) run in turn,
//      the first from a screen-sized temporary render texture, the last into targetTexture.
// A script gets FixedUpdate/Update/LateUpdate only once it has started; one added during a frame
// starts on the next.
//
// EngineLoop.Quit() is the player quitting (the example calls it when its frames end): OnApplicationQuit
// to every started script.
//
// EngineLoop.Reset() empties the scene (every object destroyed, with OnDisable/OnDestroy), sets the
// clock to zero, reseeds Random with 0, puts Device back to its defaults and removes the NavMesh areas
// and the declared shaders.
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandIn
{
    public static class EngineLoop
    {
        static bool mouseWasDown;
        static GameObject mouseTarget;

        public static void Step(float deltaTime)
        {
            Time._frameCount++;
            Time._deltaTime = deltaTime;
            Time._time += deltaTime;
            foreach (var mb in Running(false))
            {
                if (!StillRunning(mb)) continue;
                mb.started = true;
                mb.Send("Start");
            }
            Send("FixedUpdate");
            MouseEvents();
            Send("Update");
            DG.Tweening.Tween.StepAll(deltaTime);
            Send("LateUpdate");
            RenderImages();
        }

        public static void Quit()
        {
            Send("OnApplicationQuit");
        }

        public static void Reset()
        {
            foreach (var go in GameObject.scene.ToArray())
            {
                if (go != null && go.transform.parent == null) Object.Destroy(go);
            }
            GameObject.scene.Clear();
            Time._time = 0f;
            Time._deltaTime = 0f;
            Time._frameCount = 0;
            UnityEngine.Random.InitState(0);
            Device.Reset();
            NavMeshAreas.areas.Clear();
            Shaders.declared.Clear();
            mouseWasDown = false;
            mouseTarget = null;
        }

        static void Send(string message)
        {
            foreach (var mb in Running(true))
            {
                if (StillRunning(mb)) mb.Send(message);
            }
        }

        /// <summary>False for a script switched off or destroyed by an earlier one in the same pass.</summary>
        static bool StillRunning(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        /// <summary>Enabled scripts on active objects that have (or have not) started, in scene order.</summary>
        static List<MonoBehaviour> Running(bool started)
        {
            var list = new List<MonoBehaviour>();
            foreach (var go in GameObject.scene.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (var c in go.components)
                {
                    if (c is MonoBehaviour mb && mb.enabled && mb.awoken && mb.started == started) list.Add(mb);
                }
            }
            return list;
        }

        static void MouseEvents()
        {
            bool down = Device.mouseButtons[0];
            if (down && !mouseWasDown)
            {
                var cam = Camera.main;
                var ray = cam != null ? cam.ScreenPointToRay(Device.mousePosition) : default(Ray);
                RaycastHit hit;
                // Layer 2 is the engine's "Ignore Raycast".
                if (cam != null && Physics.Raycast(ray.origin, ray.direction, out hit, Mathf.Infinity, ~(1 << 2)))
                {
                    mouseTarget = hit.collider.gameObject;
                    SendTo(mouseTarget, "OnMouseDown");
                }
            }
            else if (!down && mouseWasDown && mouseTarget != null)
            {
                SendTo(mouseTarget, "OnMouseUp");
                mouseTarget = null;
            }
            mouseWasDown = down;
        }

        static void RenderImages()
        {
            var parameters = new[] { typeof(RenderTexture), typeof(RenderTexture) };
            foreach (var go in GameObject.scene.ToArray())
            {
                var cam = go.activeInHierarchy ? go.GetComponent<Camera>() : null;
                if (cam == null || !cam.enabled) continue;
                var effects = go.components.FindAll(c => c is MonoBehaviour mb && mb.started && StillRunning(mb)
                    && mb.GetType().GetMethod("OnRenderImage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, parameters, null) != null);
                var source = RenderTexture.GetTemporary(Screen.width, Screen.height, 24, RenderTextureFormat.Default, RenderTextureReadWrite.Default);
                for (int i = 0; i < effects.Count; i++)
                {
                    var destination = i == effects.Count - 1 ? cam.targetTexture
                        : RenderTexture.GetTemporary(Screen.width, Screen.height, 0, RenderTextureFormat.Default, RenderTextureReadWrite.Default);
                    ((MonoBehaviour)effects[i]).Send("OnRenderImage", parameters, new object[] { source, destination });
                    RenderTexture.ReleaseTemporary(source);
                    source = destination;
                }
                if (effects.Count == 0) RenderTexture.ReleaseTemporary(source);
            }
        }

        static void SendTo(GameObject go, string message)
        {
            foreach (var c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb && mb.awoken && StillRunning(mb)) mb.Send(message);
            }
        }
    }
}
