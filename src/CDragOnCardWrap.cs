/*
 * Registers CDragOnCard for Lua; its drag callbacks are not bound here.
 */
using LuaInterface;

public class CDragOnCardWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CDragOnCard), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
