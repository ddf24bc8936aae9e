/*
 * Registers ImageFreeRotate for Lua under MonoBehaviour, adding no members.
 */
using LuaInterface;

public class ImageFreeRotateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ImageFreeRotate), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
