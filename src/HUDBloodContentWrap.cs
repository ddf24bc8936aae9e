using LuaInterface;

public class HUDBloodContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDBloodContent), typeof(HUDBaseContent));
		L.EndClass();
	}
}
