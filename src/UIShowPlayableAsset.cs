/*
 * Timeline clip asset that creates a script playable and hands its UI name and parameters to a
 * UIShowPlayableBehaviour.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

[System.Serializable]
public class UIShowPlayableAsset : PlayableAsset
{

    public string uiName = string.Empty;

    /// <summary>
    /// Four empty strings by default, because the behaviour reads indexes 0 to 3.
    /// </summary>
    public string[] uiParams = new string[]{ string.Empty, string.Empty, string.Empty, string.Empty };

    public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
    {
        UIShowPlayableBehaviour behaviour = new UIShowPlayableBehaviour();
        ScriptPlayable<UIShowPlayableBehaviour> scriptPlayble = ScriptPlayable<UIShowPlayableBehaviour>.Create(graph, behaviour, 0);
        UIShowPlayableBehaviour b = scriptPlayble.GetBehaviour();
        b.uiName = this.uiName;
        // The array reference is shared with the behaviour, not copied.
        b.uiParams = this.uiParams;

        return scriptPlayble;
    }
}
