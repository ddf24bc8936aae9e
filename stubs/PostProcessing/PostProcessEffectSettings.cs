// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings (Post Processing
// plug-in): the settings of one effect in a profile.
namespace UnityEngine.Rendering.PostProcessing
{
    public class PostProcessEffectSettings : ScriptableObject
    {
    }
}
