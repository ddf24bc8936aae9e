using System;

/// <summary>
/// Where the web views hand the token picks of the page on: the game's Lua login script,
/// Platform.AccessToken(id), as the views hand on the page's other commands.
/// </summary>
public class AccessToken
{
    public static Action<UsePICKEY> pickTokenDelegate = delegate (UsePICKEY pick) {
        LuaScriptMgr.GetInstance().CallLuaFunction("Platform.AccessToken", new object[] { pick.id });
    };
}
