// Stand-in for UnityEngine.Rendering.PostProcessing.PostProcessAttribute (Post Processing plug-in):
// marks an effect's settings class.
using System;

namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessAttribute : Attribute
    {
    }
}
