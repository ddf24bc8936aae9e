// Stand-in for Cinemachine.CinemachineBrain (Cinemachine plug-in): the camera component that
// follows the live virtual camera.
using UnityEngine;

namespace Cinemachine
{
    public class CinemachineBrain : MonoBehaviour
    {
    }
}
