/*
 * Passes SDK events to the publish manager: init reports success at once, and login forwards the
 * one command-line argument after the executable path as the login string.
 */
using UnityEngine;

public class PCSdkBtWfClient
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
        string[] args = System.Environment.GetCommandLineArgs();

        UnityEngine.Debug.Log("PCSdkBtWfClient.login args:" + args.Length);

        // Any other argument count, such as none or two extras, skips OnLoginSuccess.
        if (args.Length == 2)
        {
            UnityEngine.Debug.Log("PCSdkBtWfClient.login");

            ApplicationKernel.GetPublishManager().OnLoginSuccess(args[1]);
        }
    }
}
