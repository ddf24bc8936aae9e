/*
 * Registers the AnimationCullingType enum with Lua without binding any of its values.
 */
using LuaInterface;

public class UnityEngine_AnimationCullingTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimationCullingType));
		L.EndEnum();
	}
}
