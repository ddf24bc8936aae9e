/// <summary>
/// Registers PublishManager with Lua under MonoBehaviour, with none of its members bound.
/// </summary>
public class PublishManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PublishManager), typeof(UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
