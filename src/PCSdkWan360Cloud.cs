/*
 * Binds the game to a cloud SDK whose native library supplies a login token and opens payment
 * URLs. init reports success without any native call. login reads the token into a 128-character
 * buffer and reports it as errorCode,token. recharge returns GoPayUrl's code unchanged.
 */
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

public class PCSdkWan360Cloud
{
	//http://pt-static.wan.360.cn/sdk/sdkdocs/cloudgame_pc




    //获取登录Token@param buff Token数据缓冲区
    // @param iLength 缓冲区的长度
    // @return 成功则返回0，失败则返回负数
    [DllImport("360GameCloudSdk", CallingConvention = CallingConvention.StdCall)]
    public static extern int GetTokenBuff(StringBuilder buffStr, int iLength);
	
	    //访问支付Url地址
    // @param payUrl 支付Url完整地址
    // @return 如果非0，表示执行失败; 执行成功时，支付页面会被打开
    [DllImport("360GameCloudSdk", CallingConvention = CallingConvention.StdCall)]
    public static extern int GoPayUrl(string payUrl);

	public static void init()
    {
        ApplicationKernel.GetPublishManager().OnInitSuccess();
    }

    public static void onSdkInit()
    {
    }

    public static void login()
    {
        int bufferLength = 128;
		
		StringBuilder buffStr = new StringBuilder(bufferLength);
				
		int errorCode = GetTokenBuff (buffStr, bufferLength);
				
		// The error code leads the string, so a successful fetch gives 0 followed by the token,
		// and a failure gives a negative code plus whatever the buffer holds.
		string userid = errorCode.ToString () + "," + buffStr.ToString ();
        
        ApplicationKernel.GetPublishManager().OnLoginSuccess(userid) ;
    }
	
	public static int recharge(string payUrl)
    {
		return GoPayUrl(payUrl);
	}

    public static void anyRecharge(string userid, string skey, string amount) {
    }

}
