/*
 * Binds the game to a launcher DLL that is loaded at runtime. init first finds this process's
 * top-level window, then gets or loads the DLL, resolves five exports into delegates and parses
 * authKey, userId, ext and xlData from the launch arguments. OnInitSuccess is reported only when
 * every one of those steps succeeds. login joins the four values with commas. The pay, heartbeat,
 * play, report and auth wrappers do nothing (auth returns 0) until both the window handle and
 * their own delegate are set.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using UnityEngine;

public class PCSdkThunder
{
	private static string CommandLine = null;
	private static string [] CommandLineArgs = null;
	/// <summary>
	/// A zero handle makes every wrapper below return without calling the DLL.
	/// </summary>
	private static IntPtr m_pHWnd;  //当前进程的句柄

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



	// 1.用户认证
	private static XL_UserAuthentic m_pXL_UserAuthentic = null;
	// 2.支付
	private static XL_OpenPayUrl m_pXL_OpenPayUrl = null;
	// 3.游戏运行心跳报告
	private static XL_Heartbeat m_pXL_Heartbeat = null;
	// 4.游戏进入
	private static XL_PlayGame m_pXL_PlayGame = null;
	// 5.数据上报
	private static XL_Report m_pXL_Report = null;


	/// <summary>
	/// Filled from launch arguments by init and joined by login; each stays null when its argument
	/// is absent.
	/// </summary>
	private static string authKey=null;
	private static string userId=null;
	private static string ext=null;
	private static string xlData=null;

	[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
	private static extern IntPtr GetModuleHandle(string lpModuleName);

	[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
	private static extern IntPtr LoadLibrary(string lpFileName);


	[DllImport("kernel32.dll", CharSet = CharSet.Ansi, ExactSpelling = true,  SetLastError = true)]
	private static extern IntPtr GetProcAddress(IntPtr hModule, string procName);


	/// <summary>
	/// 获取进程窗口句柄
	/// </summary>
	/// <returns>进程窗口句柄</returns>
	public static IntPtr GetProcessWnd()
	{
		IntPtr ptrWnd = IntPtr.Zero;
		uint uiPid = (uint)Process.GetCurrentProcess().Id;  // 当前进程 ID
		
		// The anonymous callback captures ptrWnd, so a match written inside it is visible after
		// EnumWindows returns; the process id travels in as lParam.
		bool bResult = EnumWindows(new WNDENUMPROC(delegate(IntPtr hwnd, uint lParam)
		                                           {   // 枚举所有系统当前打开的窗口
			                                           
			                                           //每个窗口回调一次这个匿名方法，在这个匿名方法中对指定窗口的句柄与进程ID进行判断，
			                                           //如果找到指定窗口的句柄，那么可以利用所找到的句柄对窗口进行一些控制。
			                                           
			                                           uint uiProcessId = 0;
			                                           // Only windows without a parent are considered, so
			                                           // child windows of this process are skipped.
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
		
		// EnumWindows returns false both when the callback stops it and when it fails. The
		// callback clears the last error before stopping, so false with error 0 means a window was
		// found. Any other result, including an enumeration that ends with no match, gives
		// IntPtr.Zero.
		if (!bResult && (Marshal.GetLastWin32Error() == 0))
		{   // 枚举窗口是否遇到错误
			return ptrWnd;
		}

		return IntPtr.Zero;
	}

	
	/// <summary>
	/// Resolves an export and wraps it in a delegate of type t; a missing export logs and yields
	/// null, which init then treats as a failed interface lookup.
	/// </summary>
	private static Delegate GetAddress(IntPtr dllModule, string functionname, Type t)
	{
		IntPtr address = GetProcAddress(dllModule, functionname);
		
		if (address == IntPtr.Zero)
		{
			UnityEngine.Debug.Log("Dll GetAddress失败");
			return null;
		}
		
		// t must be a non-generic delegate type whose signature matches the native export; a
		// mismatch is not detected here.
		return Marshal.GetDelegateForFunctionPointer(address, t);
	}

	public static void init()
	{
		// 获取程序窗口句柄
		m_pHWnd = GetProcessWnd();
		
		// The window comes first because user_auth passes this handle to the DLL; a zero handle
		// leaves the rest of init undone.
		if (m_pHWnd == IntPtr.Zero)
		{
			UnityEngine.Debug.Log("获取窗口失败");
			return;
		}
		
		// GetModuleHandle reuses the DLL when the process already has it loaded; LoadLibrary is
		// only the fallback.
		IntPtr dllModule = GetModuleHandle("XLGameLauncher.dll");
		
		if (dllModule == IntPtr.Zero)
		{
			// 尝试从调用程序目录下载入动态链接库
			dllModule = LoadLibrary("XLGameLauncher.dll");

			if (dllModule == IntPtr.Zero)
			{
				UnityEngine.Debug.Log("Dll 注入失败");
				return;
			}
		}
		
		// 1.用户认证
		m_pXL_UserAuthentic = (XL_UserAuthentic)GetAddress(dllModule, "XL_UserAuthentic", typeof(XL_UserAuthentic));
		// 2.支付
		m_pXL_OpenPayUrl = (XL_OpenPayUrl)GetAddress(dllModule, "XL_OpenPayUrl", typeof(XL_OpenPayUrl));
		// 3.游戏运行心跳报告
		m_pXL_Heartbeat = (XL_Heartbeat)GetAddress(dllModule, "XL_Heartbeat", typeof(XL_Heartbeat));
		// 4.游戏进入
		m_pXL_PlayGame = (XL_PlayGame)GetAddress(dllModule, "XL_PlayGame", typeof(XL_PlayGame));
		// 5.数据上报
		m_pXL_Report = (XL_Report)GetAddress(dllModule, "XL_Report", typeof(XL_Report));

		// All five exports must resolve. One missing export aborts init, but the delegates already
		// resolved stay assigned, so their wrappers can still run.
		if (m_pXL_UserAuthentic == null ||
		    m_pXL_OpenPayUrl == null ||
		    m_pXL_Heartbeat == null ||
		    m_pXL_PlayGame == null ||
		    m_pXL_Report == null)
		{
			UnityEngine.Debug.Log("Dll 获取接口失败");
			return;
		}

		CommandLine = System.Environment.CommandLine;
		CommandLineArgs = System.Environment.GetCommandLineArgs ();
		
		if (CommandLine == string.Empty)
		{
			UnityEngine.Debug.Log("启动命令行参数为空! 请检查测试环境");
			return;
		}
		
		UnityEngine.Debug.Log("启动命令行参数："+CommandLine);
		
		for (int i = 0; i < CommandLineArgs.Length; i++) {
			// Contains lets the key appear anywhere in an argument, and Regex.Replace deletes
			// every occurrence of the key text, so authKey=abc becomes abc. A later argument with
			// the same key overwrites the earlier value.
			if(CommandLineArgs[i].Contains("authKey=")){
				authKey = Regex.Replace(CommandLineArgs[i], "authKey=", string.Empty);
				UnityEngine.Debug.Log("解析到authKey="+authKey);
			}
			
			if(CommandLineArgs[i].Contains("userId=")){
				userId = Regex.Replace(CommandLineArgs[i], "userId=", string.Empty);
			}
			
			if(CommandLineArgs[i].Contains("ext=")){
				ext = Regex.Replace(CommandLineArgs[i], "ext=", string.Empty);
			}
			
			if(CommandLineArgs[i].Contains("xlData=")){
				xlData = Regex.Replace(CommandLineArgs[i], "xlData=", string.Empty);
			}
			
		}

		ApplicationKernel.GetPublishManager().OnInitSuccess();
	}

	public static void onSdkInit()
	{
	}

	public static void login(){
		// Null fields concatenate as empty text, so with only userId=42 set the result is ,42,,
		// which still has four comma-separated slots.
		string userid = authKey+","+userId+","+ext+","+xlData;
        
        ApplicationKernel.GetPublishManager().OnLoginSuccess(userid);
	}

	/// 2.支付
	public static void open_payurl(string url, string uid)
	{
		// Returns silently when init did not find the window or resolve this export; the caller
		// gets no error.
		if (m_pHWnd == IntPtr.Zero || m_pXL_OpenPayUrl == null)
		{
			return;
		}
		
		m_pXL_OpenPayUrl(url, uid);
	}
	
	/// 3.游戏运行心跳报告
	public static void heart_beat(string gameid, string uid)
	{
		if (m_pHWnd == IntPtr.Zero || m_pXL_Heartbeat == null)
		{
			return;
		}
		
		m_pXL_Heartbeat(gameid, uid);
	}

    /// 4.游戏进入
    public static void play_game(string gameid, string serverid, string uid) {
        if (m_pHWnd == IntPtr.Zero || m_pXL_PlayGame == null) {
            return;
        }

        m_pXL_PlayGame(gameid, serverid, uid);
    }

    /// 5.数据上报
    public static void report(string gameid, string uid, int actionType, string param) {
        if (m_pHWnd == IntPtr.Zero || m_pXL_Report == null) {
            return;
        }

        m_pXL_Report(gameid, uid, actionType, param);
    }
    
	/// 1.用户认证
	public static int user_auth(string gameid, string uid)
	{
		// 0 doubles as the not-ready value, so a caller cannot tell it apart from a DLL result of
		// 0.
		if (m_pHWnd == IntPtr.Zero || m_pXL_UserAuthentic == null)
		{
			return 0;
		}

		// This is the only export that receives the window handle.
		return m_pXL_UserAuthentic(m_pHWnd, gameid, uid);
	}
	

	/// 2.支付
	private delegate void XL_OpenPayUrl(string url, string uid);
	
	/// 3.游戏运行心跳报告
	private delegate int XL_Heartbeat(string gameid, string uid);
	
	/// 4.游戏进入
	private delegate int XL_PlayGame(string gameid, string serverid, string uid);
	
	/// 5.数据上报
	private delegate int XL_Report(string gameid, string uid, int actionType, string param);
	
    /// 1.用户认证
	private delegate int XL_UserAuthentic(IntPtr hwnd, string gameid, string uid);
}
