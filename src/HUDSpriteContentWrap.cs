using LuaInterface;

public class HUDSpriteContentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HUDSpriteContent), typeof(HUDBaseContent));
		L.EndClass();
	}
}
