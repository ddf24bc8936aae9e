/*
 * Exposes the Shunwang entry points: init reports success at once, and login reports the single
 * launch argument that follows the executable path as the user id.
 */
using UnityEngine;

public class PCSdkShunwang
{
    public static void init()
    {
        ApplicationKernel.GetPublishManager().OnInitSuccess();
    }

    public static void onSdkInit()
    {
    }

    public static void login()
    {
        string[] args = System.Environment.GetCommandLineArgs ();
        Debug.Log("PCSdkShunwang.login:" + string.Join(", ", args));
        // Index 0 is the executable path, so only exactly one extra argument triggers
        // OnLoginSuccess; any other count leaves login unreported.
        if(args.Length == 2) {
            Debug.Log("PCSdkShunwang.login " + args[1]);
            ApplicationKernel.GetPublishManager().OnLoginSuccess(args[1]) ;
        }
    }
	
	public static void recharge(string userid, string skey, string amount , string rid, string pid, string extcp , string paykey)
    {
	}
}
