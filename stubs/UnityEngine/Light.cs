// Stand-in for UnityEngine.Light (a renderer: plain): the values set on a light.
namespace UnityEngine
{
    public sealed class Light : Behaviour
    {
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);

        public float intensity { get; set; } = 1f;

        public float shadowStrength { get; set; } = 1f;
    }
}
