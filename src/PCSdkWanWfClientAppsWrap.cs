/// <summary>
/// Registers PCSdkWanWfClientApps with Lua under System.Object, with no members bound.
/// </summary>
public class PCSdkWanWfClientAppsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkWanWfClientApps), typeof(System.Object), null);
		L.EndClass();
	}
}
