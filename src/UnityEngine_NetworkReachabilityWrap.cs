/*
 * Registers the NetworkReachability enum with Lua without binding any named values.
 */
using LuaInterface;

public class UnityEngine_NetworkReachabilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.NetworkReachability));
		L.EndEnum();
	}
}
