/*
 * Registers ContentSizeFitter with Lua as a class deriving from UIBehaviour, binding no members.
 */
using LuaInterface;

public class UnityEngine_UI_ContentSizeFitterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ContentSizeFitter), typeof(UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
