/*
 * Timeline clip asset that creates a script playable and copies its pfxName onto that playable's
 * UIMovPfxPlayableBehaviour.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using LuaInterface;

public class UIMovPfxPlayableAsset : PlayableAsset 
{
	public string pfxName = string.Empty;

    public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
	{
		UIMovPfxPlayableBehaviour behaviour = new UIMovPfxPlayableBehaviour();
		ScriptPlayable<UIMovPfxPlayableBehaviour> scriptPlayble = ScriptPlayable<UIMovPfxPlayableBehaviour>.Create(graph, behaviour, 0);
		// The value is set on the behaviour returned by the playable.
		UIMovPfxPlayableBehaviour b = scriptPlayble.GetBehaviour();
		b.pfxName = this.pfxName;
		
		return scriptPlayble;
	}
}
