/*
 * Registers the Playable struct with Lua with a null base type and no members.
 */
using LuaInterface;

public class UnityEngine_Playables_PlayableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Playables.Playable), null);
		L.EndClass();
	}
}
