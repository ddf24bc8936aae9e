/// <summary>
/// Registers PCWebBrowser with Lua under System.Object, with no members bound.
/// </summary>
public class PCWebBrowserWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCWebBrowser), typeof(System.Object), null);
		L.EndClass();
	}
}
