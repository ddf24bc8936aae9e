/*
 * Registers ParticleSystemRenderer with Lua under Renderer, binding no members.
 */
using LuaInterface;

public class UnityEngine_ParticleSystemRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystemRenderer), typeof(UnityEngine.Renderer));
		L.EndClass();
	}
}
