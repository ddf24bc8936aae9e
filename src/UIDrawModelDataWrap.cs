using LuaInterface;

public class UIDrawModelDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIDrawModelData), typeof(System.Object));
		L.EndClass();
	}
}
