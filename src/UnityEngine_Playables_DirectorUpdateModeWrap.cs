/*
 * Registers the DirectorUpdateMode enum with Lua without binding any named values.
 */
using LuaInterface;

public class UnityEngine_Playables_DirectorUpdateModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Playables.DirectorUpdateMode));
		L.EndEnum();
	}
}
