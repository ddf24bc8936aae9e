/*
 * Static entry points that return fixed values and do nothing else: every void method has an empty
 * body, getPublisherName returns "none", getIconUrl and getVersion return an empty string, and
 * getIPv6 returns the host it was given.
 */
using LuaInterface;

using UnityEngine;

public class IosProxy
{
	public static string getPublisherName()
	{
		return "none";
	}

	public static string getIconUrl()
	{
		return string.Empty;
	}

	public static void init()
	{
	}

	public static void onSdkInit()
	{
	}

	public static void login()
	{
	}

	public static void changeAccount()
	{
	}

	/// <summary>
	/// The role-reporting and recharge methods take all their string arguments and ignore every one
	/// of them.
	/// </summary>
	public static void onGameCreateRoleInfo(string role_id, string role_name, string role_level, string server_id, string server_name, string product_id, string dviplevel, string drbalance, string dpname)
	{
	}

	public static void onGameLoginRole(string role_id, string role_name, string role_level, string server_id, string server_name, string product_id, string dviplevel, string drbalance, string dpname)
	{
	}

	public static void onGameUpgradeRoleInfo(string role_id, string role_name, string role_level, string server_id, string server_name, string product_id, string dviplevel, string drbalance, string dpname)
	{
	}

	public static void recharge(string role_id, string role_name, string role_level, string server_id, string server_name, string product_id, string product_name, string product_point, string game_ext, string dcn, string dviplevel, string dpname, string drbalance)
	{
	}

	public static void showSQWebDialog(string url, bool isBrowser)
	{
	}

	public static void showUAgreement()
	{
	}

	public static void showIconUrl()
	{
	}

	/// <summary>
	/// Callers get the same host string back, so no address translation happens here.
	/// </summary>
	public static string getIPv6(string host)
	{
		return host;
	}

    public static string getVersion()
    {
        return string.Empty;
    }

    public static void copyTextToClipboard(string text)
    {

    }

    public static void requestReviewWithAppid()
    { 
        
    }
}
