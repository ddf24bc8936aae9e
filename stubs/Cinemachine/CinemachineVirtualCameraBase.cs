// Stand-in for Cinemachine.CinemachineVirtualCameraBase (Cinemachine plug-in), the base of virtual cameras,
// with the callback run after each pipeline stage.
using UnityEngine;

namespace Cinemachine
{
    public abstract class CinemachineVirtualCameraBase : MonoBehaviour
    {
        public delegate void OnPostPipelineStageDelegate(CinemachineVirtualCameraBase vcam, CinemachineCore.Stage stage, ref CameraState newState, float deltaTime);
    }
}
