// Stand-in for Cinemachine.CinemachineVirtualCamera (Cinemachine plug-in), with the callbacks that build and
// remove its component pipeline.
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineVirtualCamera : CinemachineVirtualCameraBase
    {
        public delegate Transform CreatePipelineDelegate(CinemachineVirtualCamera vcam, string name, CinemachineComponentBase[] copyFrom);
        public delegate void DestroyPipelineDelegate(GameObject pipeline);
    }
}
