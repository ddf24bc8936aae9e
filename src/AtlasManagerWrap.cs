/*
 * Registers AtlasManager for Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class AtlasManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AtlasManager), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
