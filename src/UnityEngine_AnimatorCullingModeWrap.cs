/*
 * Registers the AnimatorCullingMode enum with Lua without binding any of its values.
 */
using LuaInterface;

public class UnityEngine_AnimatorCullingModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimatorCullingMode));
		L.EndEnum();
	}
}
