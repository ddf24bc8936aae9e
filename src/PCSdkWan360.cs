/*
 * Wraps a native 360 game engine library. init finds this process's top-level window, initialises
 * the engine with it and keeps the interface pointer the engine returns. login, recharge and
 * anyRecharge do nothing while that pointer is zero. login reads uid, time, sign and skey, each
 * through a size call followed by a fill call, and joins them with commas for OnLoginSuccess.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

public class PCSdkWan360
{	
	// 委托类型
	public delegate bool WNDENUMPROC(IntPtr hwnd, uint lParam);
	
	// 需要窗口完全初始化后被调用
	[DllImport("user32.dll", SetLastError = true)]
	public static extern bool EnumWindows(WNDENUMPROC lpEnumFunc, uint lParam);
	
	// 判断是否是父窗口
	[DllImport("user32.dll", SetLastError = true)]
	public static extern IntPtr GetParent(IntPtr hWnd);
	
	// 窗口对应的进程ID
	[DllImport("user32.dll")]
	public static extern uint GetWindowThreadProcessId(IntPtr hWnd, ref uint lpdwProcessId);
	
	// 设置 Win32 错误码
	[DllImport("kernel32.dll")]
	public static extern void SetLastError(uint dwErrCode);

    /// <summary>
    /// The interface pointer from GameEngine_GetInterface_f is the first argument of most calls
    /// declared below.
    /// </summary>
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    private static extern bool GameEngine_Init_f(String chGkey, int gType, IntPtr hWndGameHwnd);
	
		
	[DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    private static extern IntPtr GameEngine_GetInterface_f();
	
	[DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    private static extern bool BShowIapPayWnd_f(IntPtr ge, String chUserID, String chSkey, String chAmount);

	/// <summary>
	/// Opens the sales pay window and passes the order fields through as text; recharge is its only
	/// caller here.
	/// </summary>
	[DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    private static extern bool BShowMiniPayWndSales_f(IntPtr ge, String chUserID, String chSkey, String chAmount, String chRid, String chPid, String strExtscp, String strPayKey);

    //设置商城大小
    //  return :       true成功  false失败
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    private static extern bool BSetPayWndSize_f(IntPtr ge, int w, int h);
	
	// 立即释放GameEngine_GetInterface_f获取的指针
	[DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    private static extern bool GameEngine_Release_f(IntPtr ge);

	[DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern int IGetGameParam_f(IntPtr ge, System.Text.StringBuilder chParam, int iSize);
	

	/// <summary>
	/// Takes a caller-owned buffer and its size. login uses the return value of a size-0 call with
	/// a null buffer as the capacity for the second call.
	/// </summary>
	[DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern int IGetGameParamByKey_f(IntPtr ge, String chKey, System.Text.StringBuilder chParam, int iSize);
	
	/// <summary>
	/// Zero until init succeeds, and each entry point checks it before touching the engine.
	/// </summary>
	private static IntPtr m_pNativeObject=IntPtr.Zero;
	// 游戏引擎
	
	public static IntPtr GetProcessWnd()
	{
		IntPtr ptrWnd = IntPtr.Zero;
		uint uiPid = (uint)System.Diagnostics.Process.GetCurrentProcess().Id;  // 当前进程 ID
		
		bool bResult = EnumWindows(new WNDENUMPROC(delegate(IntPtr hwnd, uint lParam)
		                                           {   // 枚举所有系统当前打开的窗口
			                                           
			        //每个窗口回调一次这个匿名方法，在这个匿名方法中对指定窗口的句柄与进程ID进行判断，
			            //如果找到指定窗口的句柄，那么可以利用所找到的句柄对窗口进行一些控制。
			                                           uint uiProcessId = 0;
			                                           if (IntPtr.Zero == GetParent(hwnd))
			                                           { // 根据窗口句柄获取进程 ID
				                                           
				                                           GetWindowThreadProcessId(hwnd, ref uiProcessId);
				                                           if (uiProcessId == lParam)  // 当前进程 ID 判断
				                                           { // 找到进程对应的主窗口句柄
					                                           ptrWnd = hwnd;  // 把句柄缓存起来
					                                           SetLastError(0);    // 设置无错误
					                                           return false;   // 返回 false 以终止枚举窗口
				                                           }
			                                           }
			                                           return true;
		                                           }), uiPid);
		
		// EnumWindows returns false both when the callback stops it and on failure. The callback
		// clears the last error first, so false with error 0 means a match; anything else,
		// including no matching window, gives IntPtr.Zero.
		if (!bResult && (Marshal.GetLastWin32Error() == 0))
		{   // 枚举窗口是否遇到错误
			return ptrWnd;
		}

		return IntPtr.Zero;
	}
	
	/// <summary>
	/// GetProcessWnd can return IntPtr.Zero; it is handed to the engine as is, and only the
	/// engine's result decides whether init continues.
	/// </summary>
	public static void init(){
		// 创建并初始化游戏引擎对象
		if (GameEngine_Init_f("YOUR_GAME_KEY", 2, GetProcessWnd()) == false)
		{
			// A failed engine init leaves m_pNativeObject zero and skips OnInitSuccess, so login
			// and both payment calls stay no-ops.
			return;
		}
		// 获取创建的游戏引擎对象的指针
		m_pNativeObject = GameEngine_GetInterface_f();
		
		ApplicationKernel.GetPublishManager().OnInitSuccess();
	}

	public static void onSdkInit()
	{
	}

	public static void login(){
		if (m_pNativeObject == System.IntPtr.Zero){
			return ;
		}

		//获取玩家登陆参数
		
		String uid = null;
		
		StringBuilder uidBuilder = null;	  
		 // The first call passes a null buffer with size 0 and keeps its return as len; if len is
		 // 9, the next call fills a builder created with capacity 9.
		 int len = IGetGameParamByKey_f(m_pNativeObject, "uid", uidBuilder, 0);
		 uidBuilder = new StringBuilder(len);
		 int ds = IGetGameParamByKey_f(m_pNativeObject, "uid", uidBuilder, len);
		uid = uidBuilder.ToString();

		
		String time = null;
		StringBuilder timeBuilder = null;	  
		 int len2 = IGetGameParamByKey_f(m_pNativeObject, "time", timeBuilder, 0);
		 timeBuilder = new StringBuilder(len2);
		 int ds2 = IGetGameParamByKey_f(m_pNativeObject, "time", timeBuilder, len2);
		time = timeBuilder.ToString();
		
		String sign = null;
		StringBuilder signBuilder = null;	  
		 int len3 = IGetGameParamByKey_f(m_pNativeObject, "sign", signBuilder, 0);
		 signBuilder = new StringBuilder(len3);
		 int ds3 = IGetGameParamByKey_f(m_pNativeObject, "sign", signBuilder, len3);
		sign = signBuilder.ToString();
		
		String skey = null;
		StringBuilder skeyBuilder = null;	  
		 int len4 = IGetGameParamByKey_f(m_pNativeObject, "skey", skeyBuilder, 0);
		 skeyBuilder = new StringBuilder(len4);
		 int ds4 = IGetGameParamByKey_f(m_pNativeObject, "skey", skeyBuilder, len4);
		skey = skeyBuilder.ToString();
		
		// The fixed order is uid, time, sign, skey, and an empty value still keeps its comma slot.
		String userid = uid + "," + time + "," + sign + "," + skey;

        
        ApplicationKernel.GetPublishManager().OnLoginSuccess(userid) ;
	}
	
	public static void recharge(string userid, string skey, string amount , string rid, string pid, string extcp , string paykey)
    {
		if (m_pNativeObject == System.IntPtr.Zero){
			return ;
		}
    	// The bool result is discarded, so a pay window that fails to open is not reported.
    	BShowMiniPayWndSales_f(m_pNativeObject, userid, skey, amount,rid,pid,extcp,paykey);
	}

    public static void anyRecharge(string userid, string skey, string amount) {
        if (m_pNativeObject == System.IntPtr.Zero) {
            return;
        }

        // Opens the simpler IAP window with only user, key and amount, ignoring its bool result.
        BShowIapPayWnd_f(m_pNativeObject, userid, skey, amount);
    }
}
