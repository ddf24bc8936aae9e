/// <summary>
/// Registers PCSdkWanwfClientLieBao with Lua under System.Object, with no members bound.
/// </summary>
public class PCSdkWanwfClientLieBaoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkWanwfClientLieBao), typeof(System.Object), null);
		L.EndClass();
	}
}
