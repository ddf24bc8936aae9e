/*
 * Registers TrackAsset with Lua under PlayableAsset, binding no members of its own.
 */
using LuaInterface;

public class UnityEngine_Timeline_TrackAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Timeline.TrackAsset), typeof(UnityEngine.Playables.PlayableAsset));
		L.EndClass();
	}
}
