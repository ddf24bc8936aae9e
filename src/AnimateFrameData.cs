using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The hold time of each frame of a sprite animation, by sprite name (an asset made in the
/// editor).
/// </summary>
public class AnimateFrameData : ScriptableObject
{
    public List<AnimateFrameInfo> frameInfos = new List<AnimateFrameInfo>();

    /// <summary>
    /// The first entry with that sprite name, or null when the frame has no timing.
    /// </summary>
    public AnimateFrameInfo GetFrameInfoByName(string name)
    {
        for (int i = 0; i < frameInfos.Count; i++)
        {
            if (frameInfos[i] != null && frameInfos[i].name == name)
            {
                return frameInfos[i];
            }
        }
        return null;
    }
}
