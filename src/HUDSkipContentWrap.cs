using LuaInterface;

public class HUDSkipContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDSkipContent), typeof(HUDBaseContent));
		L.EndClass();
	}
}
