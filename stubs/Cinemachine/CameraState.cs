// Stand-in for Cinemachine.CameraState (Cinemachine plug-in), the camera values a pipeline computes.
namespace Cinemachine
{
    public struct CameraState
    {
    }
}
