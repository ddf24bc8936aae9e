using LuaInterface;

public class HUDBaseContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDBaseContent), typeof(System.Object));
		L.EndClass();
	}
}
