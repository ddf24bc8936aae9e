using LuaInterface;

public class HUDTextContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDTextContent), typeof(HUDBaseContent));
		L.EndClass();
	}
}
