using System;

/// <summary>
/// Where the web views hand the token picks of the page on: whoever takes part in the login sets
/// pickTokenDelegate. Until then a pick goes nowhere.
/// </summary>
public class AccessToken
{
    public static Action<UsePICKEY> pickTokenDelegate = delegate (UsePICKEY pick) { };
}
