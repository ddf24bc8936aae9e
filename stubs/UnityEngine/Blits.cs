// Not an engine type: the blits Graphics.Blit was handed (source, destination, material, pass;
// material null and pass -1 for a plain copy), oldest first, until a test clears them.
using System.Collections.Generic;
using UnityEngine;

namespace UnityStandIn
{
    public static class Blits
    {
        public static readonly List<(Texture source, RenderTexture dest, Material mat, int pass)> done = new List<(Texture, RenderTexture, Material, int)>();
    }
}
