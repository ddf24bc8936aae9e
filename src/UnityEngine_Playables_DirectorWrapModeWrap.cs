/*
 * Registers the DirectorWrapMode enum with Lua without binding any named values.
 */
using LuaInterface;

public class UnityEngine_Playables_DirectorWrapModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Playables.DirectorWrapMode));
		L.EndEnum();
	}
}
