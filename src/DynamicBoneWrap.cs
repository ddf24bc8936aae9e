/*
 * Registers DynamicBone for Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class DynamicBoneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DynamicBone), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
