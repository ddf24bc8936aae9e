// Stand-in for Cinemachine.CinemachineCore (Cinemachine plug-in): only the pipeline stage enum.
namespace Cinemachine
{
    public sealed class CinemachineCore
    {
        public enum Stage
        {
        }
    }
}
