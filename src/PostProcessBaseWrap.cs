/*
 * Registers PostProcessBase with Lua as a MonoBehaviour subclass, binding none of its members.
 */
using LuaInterface;

public class PostProcessBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PostProcessBase), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
