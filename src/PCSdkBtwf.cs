/*
 * Drives a native game-engine library through P/Invoke and reports results to the publish manager.
 * init finds this process's top-level window and initializes the engine with it. On success it
 * stores the interface pointer in m_pNativeObject before calling OnInitSuccess. login and recharge
 * return without effect until that pointer is set. login then reads seven launch parameters by key
 * and joins them into one comma-separated string for OnLoginSuccess, and recharge opens the
 * engine's mini pay window.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System;
using System.Text;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
public class PCSdkBtwf
{
    //--------------------------------------------------------------------------
    // GameEngine.dll中的实现
    public delegate bool WNDENUMPROC(IntPtr hwnd, uint lParam);
    /// <summary>
    /// Interface pointer from GameEngine_GetInterface_f; it stays IntPtr.Zero when init has not run
    /// or GameEngine_Init_f returned false, and login and recharge check it first.
    /// </summary>
    private static IntPtr m_pNativeObject = IntPtr.Zero;

    /// <summary>
    /// Native entry points use the stdcall convention; string arguments are marshalled with the
    /// default ANSI charset because no CharSet is set.
    /// </summary>
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    static extern bool GameEngine_Init_f(string chGkey, int gType, IntPtr hWndGameHwnd);
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    static extern IntPtr GameEngine_GetInterface_f();
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    static extern bool BShowIapPayWnd_f(IntPtr ge, string chUserID, string chSkey, string chAmount);
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    static extern bool BShowMiniPayWnd_f(IntPtr ge, string chUserID, string chSkey, string chAmount, string chRid, string chPid, string strExtscp, string strPayKey);
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    static extern bool BSetPayWndSize_f(IntPtr ge, int w, int h);
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    static extern bool GameEngine_Release_f(IntPtr ge);
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern int IGetGameParam_f(IntPtr ge, StringBuilder chParam, int iSize);
    [DllImport("360GameEngine", CallingConvention = CallingConvention.StdCall)]
    public static extern int IGetGameParamByKey_f(IntPtr ge, string chKey, StringBuilder chParam, int iSize);

    /// <summary>
    /// Win32 calls used by GetProcessWnd; EnumWindows is declared with SetLastError so
    /// Marshal.GetLastWin32Error can read the value the callback leaves behind.
    /// </summary>
    [DllImport("user32.dll", SetLastError = true)]
    public static extern bool EnumWindows(WNDENUMPROC lpEnumFunc, uint lParam);
    [DllImport("user32.dll", SetLastError = true)]
    public static extern IntPtr GetParent(IntPtr hWnd);
    [DllImport("user32.dll")]
    public static extern uint GetWindowThreadProcessId(IntPtr hWnd, ref uint lpdwProcessId);
    [DllImport("kernel32.dll")]
    public static extern void SetLastError(uint dwErrCode);

    /// <summary>
    /// Returns the first parentless window owned by the current process, or IntPtr.Zero when none
    /// is found or enumeration fails.
    /// </summary>
    public static IntPtr GetProcessWnd()
    {
        IntPtr ptrWnd = IntPtr.Zero;
        uint uiPid = (uint)Process.GetCurrentProcess().Id;  // 当前进程 ID

        // The lambda captures ptrWnd so a match found inside the callback is visible after
        // EnumWindows returns; the current process id travels in as lParam.
        bool bResult = EnumWindows(new WNDENUMPROC((hwnd, lParam) =>
        {
            uint uiWndPid = 0;

            // Child windows are skipped, so only top-level windows are compared by process id.
            if (GetParent(hwnd) == IntPtr.Zero)
            {
                GetWindowThreadProcessId(hwnd, ref uiWndPid);
                if (uiWndPid == lParam)
                {
                    ptrWnd = hwnd;
                    // Clearing the last error before returning false marks the stop as a found
                    // match rather than an EnumWindows failure.
                    SetLastError(0);
                    return false;
                }
            }

            return true;
        }), uiPid);

        // False with error 0 means the callback stopped on a match. True means every window was
        // visited without one, and false with a nonzero error is a failure; both give zero.
        if (!bResult && Marshal.GetLastWin32Error() == 0)
            return ptrWnd;

        return IntPtr.Zero;
    }

    //--------------------------------------------------------------------------
    public static void init()
    {
        // A false result leaves m_pNativeObject at zero and skips OnInitSuccess, so login and
        // recharge stay inert.
        bool lbol = GameEngine_Init_f("lwsjwan", 2, GetProcessWnd());
        if (!lbol)
        {
            return;
        }
        //-----------------
        m_pNativeObject = GameEngine_GetInterface_f();
        ApplicationKernel.GetPublishManager().OnInitSuccess();
    }

    public static void onSdkInit()
    {
    }

    public static void login()
    {
        if (m_pNativeObject == IntPtr.Zero)
        {
            return;
        }

        // 获取用户数据
        // 用户360账户 ID
        string lssUserId;
        StringBuilder lssbdUserId = null;
        // Each parameter is read in two calls. The first passes a null buffer and size 0, and its
        // return value becomes the capacity of a new StringBuilder. The second call fills that
        // builder with len as the buffer size.
        int len = IGetGameParamByKey_f(m_pNativeObject, "uid", lssbdUserId, 0);
        lssbdUserId = new StringBuilder(len);
        len = IGetGameParamByKey_f(m_pNativeObject, "uid", lssbdUserId, len);
        lssUserId = lssbdUserId.ToString();

        // 生成签名的时间点时间戳
        string lssTime;
        StringBuilder lssbdTime = null;
        len = IGetGameParamByKey_f(m_pNativeObject, "time", lssbdTime, 0);
        lssbdTime = new StringBuilder(len);
        len = IGetGameParamByKey_f(m_pNativeObject, "time", lssbdTime, len);
        lssTime = lssbdTime.ToString();

        // 生成MD5验证码
        string lssSignCode;
        StringBuilder lssbdSignCode = null;
        len = IGetGameParamByKey_f(m_pNativeObject, "sign", lssbdSignCode, 0);
        lssbdSignCode = new StringBuilder(len);
        len = IGetGameParamByKey_f(m_pNativeObject, "sign", lssbdSignCode, len);
        lssSignCode = lssbdSignCode.ToString();

        // 登录用户帐号的skey
        string lssSkey;
        StringBuilder lssbdSkey = null;
        len = IGetGameParamByKey_f(m_pNativeObject, "skey", lssbdSkey, 0);
        lssbdSkey = new StringBuilder(len);
        len = IGetGameParamByKey_f(m_pNativeObject, "skey", lssbdSkey, len);
        lssSkey = lssbdSkey.ToString(); 
        
        // 游戏进入方式 call:打开游戏界面, tray:后台静默登录
        string lssType;
        StringBuilder lssbdType = null;
        len = IGetGameParamByKey_f(m_pNativeObject, "type", lssbdType, 0);
        lssbdType = new StringBuilder(len);
        len = IGetGameParamByKey_f(m_pNativeObject, "type", lssbdType, len);
        lssType = lssbdType.ToString();
        
        // 其他重要启动参数-加密
        string lssExts;
        StringBuilder lssbdExts = null;
        len = IGetGameParamByKey_f(m_pNativeObject, "exts", lssbdExts, 0);
        lssbdExts = new StringBuilder(len);
        len = IGetGameParamByKey_f(m_pNativeObject, "exts", lssbdExts, len);
        lssExts = lssbdExts.ToString();

        // 是否是大人登录
        string lssIsAdult;
        StringBuilder lssbdIsAdult = null;
        len = IGetGameParamByKey_f(m_pNativeObject, "is_adult", lssbdIsAdult, 0);
        lssbdIsAdult = new StringBuilder(len);
        len = IGetGameParamByKey_f(m_pNativeObject, "is_adult", lssbdIsAdult, len);
        lssIsAdult = lssbdIsAdult.ToString();

        // Order is uid, time, sign, skey, type, exts, is_adult; for example uid 42, time 99 and
        // five empty values give "42,99,,,,,".
        string data = lssUserId + "," + lssTime + "," + lssSignCode + "," + lssSkey + "," + lssType  + "," + lssExts + "," + lssIsAdult;

        ApplicationKernel.GetPublishManager().OnLoginSuccess(data);
    }

    /// <summary>
    /// Opens the mini pay window with the given order values passed straight through; the native
    /// bool result is not used, and nothing happens before a successful init.
    /// </summary>
    public static void recharge(string userid, string skey, string amount, string rid, string pid, string extcp, string paykey)
    {
        if(m_pNativeObject == IntPtr.Zero)
        {
            return;
        }

        BShowMiniPayWnd_f(m_pNativeObject, userid, skey, amount, rid, pid, extcp, paykey);
    }
}
