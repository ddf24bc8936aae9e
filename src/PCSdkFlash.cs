/*
 * Connects the game to an external launcher window. login turns --name=value command-line
 * arguments into a FlashParam, stores the winid value in m_winid and hands the JSON to
 * OnLoginSuccess. start and final pack an FCDATASTRUCT into a pinned buffer and send it with
 * WM_COPYDATA to the window whose handle is the decimal winid. final then runs lwsj_main.exe with
 * a logout argument and waits for it. When login has not set winid, start returns at once and
 * final only runs that executable.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System;
using System.Text;
using Debug = UnityEngine.Debug;
using URLPath = System.IO.Path;
using Path = System.IO.Path;
using Directory = System.IO.Directory;
using File = System.IO.File;
using DirectoryInfo = System.IO.DirectoryInfo;
using FileInfo = System.IO.FileInfo;
using StreamReader = System.IO.StreamReader;
using StreamWriter = System.IO.StreamWriter;

public class PCSdkFlash
{
    /// <summary>
    /// Serialized whole by JsonUtility, so every public field appears in the login JSON; login sets
    /// winid, tokenLogin, source, fcext and fileparam, and the others keep 0 or an empty string.
    /// </summary>
    private class FlashParam
    {
        /// <summary>
        /// 大区id
        /// </summary>
        public int server_id = 0;
        /// <summary>
        /// 登录校验，time为TS当前时间戳
        /// </summary>
        public int time = 0;
        /// <summary>
        /// 用户id
        /// </summary>
        public int uid = 0;
        /// <summary>
        /// 游戏返回URL
        /// </summary>
        public string back_url = string.Empty;
        public string bind_mobile = string.Empty;
        /// <summary>
        /// 扩展字段，最长256个字符，可通过游戏闪退上报接口或支付回调返回给游戏方，默认为为空，如传入则会原样返回
        /// </summary>
        public string callback_info = string.Empty;
        /// <summary>
        /// key值
        /// </summary>
        public string gkey = string.Empty;
        public string is_adult = string.Empty;
        /// <summary>
        /// 平台
        /// </summary>
        public string platform = string.Empty;
        /// <summary>
        ///登录签名
        /// </summary>
        public string sign = string.Empty;
        /// <summary>
        /// 平台类型
        /// </summary>
        public string type = string.Empty;
        /// <summary>
        /// vip等级
        /// </summary>
        public string vip_level = string.Empty;

        public string winid = string.Empty;

       public string tokenLogin = string.Empty;
       
       public string source = string.Empty; 

       public string fcext = string.Empty; 

       public string fileparam = string.Empty;
    }

    //--------------------------------------------------------------------------

    //--------------------------------------------------------------------------
    // PCGameStartup.exe中的实现

    const int FCMsg_SHOWWND = 1;
    /// <summary>
    /// Message ids placed in FCDATASTRUCT.dwMsgID and COPYDATASTRUCT.dwData; WM_COPYDATA is the
    /// Win32 message that copies the lpData block into the receiving process.
    /// </summary>
    const int FCMsg_SYNCTOKEN = 2;
    const int WM_COPYDATA = 0x004A;

    /// <summary>
    /// Mirrors the Win32 COPYDATASTRUCT layout: dwData is a free tag, and cbData is the byte count
    /// of the block at lpData.
    /// </summary>
    struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        public IntPtr lpData;
    }
    /// <summary>
    /// Payload copied to the launcher. sarr is an inline 1024-character field, so Marshal.SizeOf
    /// counts the full field whatever the text length, and dwData carries the text's character
    /// count.
    /// </summary>
    struct FCDATASTRUCT
    {
        public int dwMsgID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string sarr;
        public int dwData;
    }

    /// <summary>
    /// SendMessageA blocks until the target window has handled the message, which keeps the pinned
    /// payload in place for the whole transfer; the window handle goes in as an int.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessageA")]
    private static extern int SendMessage(int Hwnd, int wMsg, int wParam, ref COPYDATASTRUCT lParam);

    /// <summary>
    /// Target window handle as decimal text from --winid; null until login sees that argument.
    /// </summary>
    static string m_winid = null;

    /// <summary>
    /// Re-encodes str from the system default code page to UTF-16 bytes in an array sized to the
    /// converted length. For the callers' strings "" and "1", len does not exceed that length, so
    /// the zero-fill loop writes nothing; "1" gives the two bytes 0x31 0x00.
    /// </summary>
    private static byte[] setByte2(string str, int len)
    {
        byte[] data = Encoding.Default.GetBytes(str);
        byte[] data2 = Encoding.Convert(Encoding.Default,Encoding.Unicode, data);
        byte[] result = new byte[data2.Length];
        for (int i = 0; i < data2.Length; i++)
        {
            result[i] = data2[i];
        }
        for (int i = data2.Length; i < len; i++)
        {
            result[i] = 0x00;
        }
        return result;
    }

    /// <summary>
    /// Collects --name=value arguments into a map, splitting at the first =, so --winid=12=3 gives
    /// winid → 12=3. Arguments without both markers, such as the executable path, are skipped, and
    /// a repeated name keeps its last value.
    /// </summary>
    static Dictionary<string, string> ParseArguments(string[] args)
    {
        var retMap = new Dictionary<string, string>();

        // 遍历命令行参数数组
        for (int i = 0; i < args.Length; i++)
        {
            // 检查当前参数是否以 "--" 开头并且包含 "="
            string arg = args[i];
            if (arg.StartsWith("--") && arg.Contains("="))
            {
                // 分割参数名和参数值
                int equalsIndex = arg.IndexOf('=');
                string paramName = arg.Substring(2, equalsIndex - 2); // 去掉 "--" 前缀
                string paramValue = arg.Substring(equalsIndex + 1);

                retMap[paramName] = paramValue;
            }
        }
        return retMap;
    }

    /// <summary>
    /// Splits url at the first ? into baseUrl and query pairs; for a/b?x=1&amp;y=2 it gives base
    /// a/b with x=1 and y=2. Null or empty input leaves an empty base and collection, and a
    /// trailing ? yields no pairs.
    /// </summary>
    static void ParseUrl(string url, out string baseUrl, out System.Collections.Specialized.NameValueCollection nvc)
    {
        nvc = new System.Collections.Specialized.NameValueCollection();
        baseUrl = string.Empty;
        if (url == null) { return; }
        if (url == string.Empty) { return; }

        int questionmark = url.IndexOf('?');
        if (questionmark == -1)
        {
            baseUrl = url;
            return;
        }
        else
        {
            baseUrl = url.Substring(0, questionmark);
        }

        if (questionmark == (url.Length - 1)) { return; }
        string ps = url.Substring(questionmark + 1);
        // Names must be word characters and values non-empty, so in x=&y=2 only y=2 is added.
        System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(^|&)?(\w+)=([^&]+)(&|$)?", System.Text.RegularExpressions.RegexOptions.Singleline);
        System.Text.RegularExpressions.MatchCollection mc = re.Matches(ps);
        foreach (System.Text.RegularExpressions.Match m in mc)
        {
            nvc.Add(m.Result("$2"), m.Result("$3"));
        }
    }

    /// <summary>
    /// Runs lwsj_main.exe from the entry assembly's folder with the quoted JSON {"type":1} as its
    /// argument and blocks until it exits. Standard output is read to the end before WaitForExit so
    /// the child cannot stall on a full output pipe.
    /// </summary>
    private static void NoticeLogOut() {
        string lParam = "{\"type\":1}";
        string exePath = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "lwsj_main.exe");
        var startInfo = new ProcessStartInfo
        {
            FileName = exePath,
            Arguments = '"' + lParam + '"',
            UseShellExecute = false,
            WorkingDirectory = Path.GetDirectoryName(exePath),
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.Unicode,
        };
        // A missing file is only logged; Process.Start is still attempted.
        if (!File.Exists(startInfo.FileName)) {
            Debug.Log("PCSdkFlash.final " + startInfo.FileName);
        }

        using (var process = new Process { StartInfo = startInfo })
        {
            // 启动进程
            process.Start();
            // 等待进程退出
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

        }
    }
    //--------------------------------------------------------------------------
    public static void init()
    {
        ApplicationKernel.GetPublishManager().OnInitSuccess();
    }

    public static void onSdkInit()
    {
    }

    /// <summary>
    /// args[0] is the executable path, so at least one further argument is needed before anything
    /// is parsed or reported.
    /// </summary>
    public static void login()
    {
        string[] args = System.Environment.GetCommandLineArgs();

        Debug.Log("PCSdkFlash.login args:" + args.Length);

        if (args.Length >= 2)
        {
            var flashParam = new FlashParam();
            
            var parsedArgs = ParseArguments(args);
            Debug.Log("parsedArgs " + parsedArgs);
            // Keys are looked up by field name with the default case-sensitive comparer, so the
            // launcher must pass, for example, --winid=123 exactly.
            if (parsedArgs.TryGetValue(nameof(FlashParam.winid), out var winidVal)) {
                m_winid = winidVal;
                flashParam.winid = winidVal;
            }
            if (parsedArgs.TryGetValue(nameof(FlashParam.tokenLogin), out var tokenLoginVal)) {
                flashParam.tokenLogin = tokenLoginVal;
            }
            if (parsedArgs.TryGetValue(nameof(FlashParam.source), out var sourceVal)) {
                flashParam.source = sourceVal;
            }
            if (parsedArgs.TryGetValue(nameof(FlashParam.fcext), out var fcextVal)) {
                flashParam.fcext = fcextVal;
            }
            if (parsedArgs.TryGetValue(nameof(FlashParam.fileparam), out var fileparamVal)) {
                flashParam.fileparam = fileparamVal;
            }
            
            var jsonStr = JsonUtility.ToJson(flashParam);
            Debug.Log("PCSdkFlash.login winid=" + flashParam.winid);

            ApplicationKernel.GetPublishManager().OnLoginSuccess(jsonStr);
        }
    }

    /// <summary>
    /// Accepts order values but does nothing.
    /// </summary>
    public static void recharge(string userid, string skey, string amount, string rid, string pid, string extcp, string paykey)
    {
    }

    /// <summary>
    /// Sends a token-sync message: the COPYDATASTRUCT tag is FCMsg_SYNCTOKEN, while the payload's
    /// dwMsgID is FCMsg_SHOWWND, with empty text and dwData 0.
    /// </summary>
    public static void start()
    {
        if(m_winid == null || m_winid == string.Empty)
        {
            return;
        }

        // 通过sendmessage像flashmain发送msg
        var fcdata = new FCDATASTRUCT();
        fcdata.dwMsgID = FCMsg_SHOWWND;
        var sarr = string.Empty;
        // For an empty string setByte2 returns no bytes, so sarr stays empty.
        fcdata.sarr = Encoding.UTF8.GetString(setByte2(sarr, sarr.Length));
        fcdata.dwData = sarr.Length;
        int _structSize = Marshal.SizeOf(typeof(FCDATASTRUCT));
        byte[] _structBytes = new byte[_structSize];
        // The buffer is pinned so the address handed to the other process stays fixed while
        // SendMessage runs.
        GCHandle _pinHandle = GCHandle.Alloc(_structBytes, GCHandleType.Pinned);
        IntPtr _AddrofPinedObject = _pinHandle.AddrOfPinnedObject();
        // fDeleteOld is false because the freshly allocated buffer holds no previously marshalled
        // data.
        Marshal.StructureToPtr(fcdata, _AddrofPinedObject, false);
        COPYDATASTRUCT cds;
        cds.lpData = _AddrofPinedObject;
        cds.cbData = _structSize;
        cds.dwData = (IntPtr)FCMsg_SYNCTOKEN;
        // int.Parse throws on a winid that is not a decimal integer, so the message is not sent.
        SendMessage(int.Parse(m_winid), WM_COPYDATA, 0, ref cds);
    }

    /// <summary>
    /// With no winid it only runs the logout notice. Otherwise it first sends text "1" tagged
    /// FCMsg_SHOWWND in both places. Because SendMessage waits for handling, the launcher sees it
    /// before NoticeLogOut starts.
    /// </summary>
    public static void final()
    {
        if(m_winid == null || m_winid == string.Empty)
        {
            NoticeLogOut();
            return;
        }

        var fcdata = new FCDATASTRUCT();
        fcdata.dwMsgID = FCMsg_SHOWWND;
        var sarr = "1";
        // "1" becomes bytes 0x31 0x00, which decode as two characters, "1" plus a null, while
        // dwData is 1.
        fcdata.sarr = Encoding.UTF8.GetString(setByte2(sarr, sarr.Length));
        fcdata.dwData = sarr.Length;
        int _structSize = Marshal.SizeOf(typeof(FCDATASTRUCT));
        byte[] _structBytes = new byte[_structSize];
        GCHandle _pinHandle = GCHandle.Alloc(_structBytes, GCHandleType.Pinned);
        IntPtr _AddrofPinedObject = _pinHandle.AddrOfPinnedObject();
        Marshal.StructureToPtr(fcdata, _AddrofPinedObject, false);
        COPYDATASTRUCT cds;
        cds.lpData = _AddrofPinedObject;
        cds.cbData = _structSize;
        cds.dwData = (IntPtr)FCMsg_SHOWWND;
        SendMessage(int.Parse(m_winid), WM_COPYDATA, 0, ref cds);
        NoticeLogOut();
    }
}
