/*
 * Registers the MinMaxCurve struct with Lua with a null base type and no members.
 */
using LuaInterface;

public class UnityEngine_ParticleSystem_MinMaxCurveWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem.MinMaxCurve), null);
		L.EndClass();
	}
}
