/*
 * Registers AnimateFrameData for Lua as a ScriptableObject subclass, adding no members.
 */
using LuaInterface;

public class AnimateFrameDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimateFrameData), typeof(UnityEngine.ScriptableObject));
		L.EndClass();
	}
}
