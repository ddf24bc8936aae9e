/*
 * Registers the LightShadowResolution enum with Lua without binding any named values.
 */
using LuaInterface;

public class UnityEngine_Rendering_LightShadowResolutionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Rendering.LightShadowResolution));
		L.EndEnum();
	}
}
