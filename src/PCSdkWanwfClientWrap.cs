/// <summary>
/// Registers PCSdkWanwfClient with Lua under System.Object, with no members bound.
/// </summary>
public class PCSdkWanwfClientWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkWanwfClient), typeof(System.Object), null);
		L.EndClass();
	}
}
