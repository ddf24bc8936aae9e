/*
 * Minimal wrapper: init reports success straight away, while onSdkInit and login do nothing.
 */
using UnityEngine;

public class PCSdkNoneClient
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
    }
}
