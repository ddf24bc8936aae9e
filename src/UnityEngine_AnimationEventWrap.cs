/*
 * Registers AnimationEvent with Lua as a plain object subclass, no members.
 */
using LuaInterface;

public class UnityEngine_AnimationEventWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationEvent), typeof(System.Object));
		L.EndClass();
	}
}
