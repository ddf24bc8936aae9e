/*
 * Registers PlayableTrack with Lua under TrackAsset, binding no members of its own.
 */
using LuaInterface;

public class UnityEngine_Timeline_PlayableTrackWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Timeline.PlayableTrack), typeof(UnityEngine.Timeline.TrackAsset));
		L.EndClass();
	}
}
