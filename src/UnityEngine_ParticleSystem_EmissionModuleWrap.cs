/*
 * Registers the EmissionModule struct with Lua with a null base type and no members.
 */
using LuaInterface;

public class UnityEngine_ParticleSystem_EmissionModuleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem.EmissionModule), null);
		L.EndClass();
	}
}
