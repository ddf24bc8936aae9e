/*
 * Registers UGUIEffectDepth with Lua under MonoBehaviour, with no members bound here.
 */
using LuaInterface;

public class UGUIEffectDepthWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UGUIEffectDepth), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
