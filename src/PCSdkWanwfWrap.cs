/// <summary>
/// Registers PCSdkWanwf with Lua under System.Object; its nested delegate is not bound.
/// </summary>
public class PCSdkWanwfWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PCSdkWanwf), typeof(System.Object), null);
		L.EndClass();
	}
}
