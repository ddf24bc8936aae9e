/*
 * Registers TexturePackerManager with Lua under MonoBehaviour, adding no members of its own.
 */
using LuaInterface;

public class TexturePackerManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TexturePackerManager), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
