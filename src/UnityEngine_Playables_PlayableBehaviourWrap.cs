/*
 * Registers PlayableBehaviour with Lua under System.Object, binding no members of its own.
 */
using LuaInterface;

public class UnityEngine_Playables_PlayableBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Playables.PlayableBehaviour), typeof(System.Object));
		L.EndClass();
	}
}
