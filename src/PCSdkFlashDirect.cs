/*
 * Bridges login and shutdown between the game and a launcher window. login gathers --name=value
 * command-line arguments into a FlashParam, keeps winid in m_winid and passes the JSON to
 * OnLoginSuccess. start and final marshal an FCDATASTRUCT into a pinned byte array and send it
 * with WM_COPYDATA to the window handle given by winid. final also launches lwsj_main.exe beside
 * the running executable and waits for it. Without a winid, start does nothing and final only
 * launches that program.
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

public class PCSdkFlashDirect
{
    /// <summary>
    /// JsonUtility writes all six public fields, so arguments that are absent still appear as empty
    /// strings in the login JSON.
    /// </summary>
    private class FlashParam
    {
        public string token = string.Empty;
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
    /// FCMsg ids travel in COPYDATASTRUCT.dwData and FCDATASTRUCT.dwMsgID; WM_COPYDATA makes
    /// Windows copy the lpData block into the receiving process.
    /// </summary>
    const int FCMsg_SYNCTOKEN = 2;
    const int WM_COPYDATA = 0x004A;

    /// <summary>
    /// Win32 COPYDATASTRUCT layout; field order and types must stay as declared for the receiver to
    /// read it.
    /// </summary>
    struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        public IntPtr lpData;
    }
    /// <summary>
    /// sarr is marshalled as an inline 1024-character field, so the struct size and cbData include
    /// that whole field; dwData holds the text's character count.
    /// </summary>
    struct FCDATASTRUCT
    {
        public int dwMsgID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string sarr;
        public int dwData;
    }

    /// <summary>
    /// SendMessageA returns only after the target window handles the message; the handle is passed
    /// as an int parsed from m_winid.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessageA")]
    private static extern int SendMessage(int Hwnd, int wMsg, int wParam, ref COPYDATASTRUCT lParam);

    /// <summary>
    /// Decimal window handle from --winid, set by login and read by start and final.
    /// </summary>
    static string m_winid = null;

    /// <summary>
    /// Converts str from the default code page to UTF-16 bytes in an array of the converted length.
    /// With the callers' inputs "" and "1", len does not exceed that length, so no padding is
    /// written; "1" yields 0x31 0x00.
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
    /// Builds a map from arguments shaped --name=value, splitting at the first =, so --a=b=c yields
    /// a → b=c. Later duplicates overwrite earlier ones, and anything else, including the
    /// executable path, is ignored.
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
    /// Separates url at the first ? and collects name=value pairs whose names are word characters
    /// and whose values are non-empty; p?k=v&amp;e= gives base p and only k=v. Null or empty url
    /// returns an empty base and collection.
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
        System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(^|&)?(\w+)=([^&]+)(&|$)?", System.Text.RegularExpressions.RegexOptions.Singleline);
        System.Text.RegularExpressions.MatchCollection mc = re.Matches(ps);
        foreach (System.Text.RegularExpressions.Match m in mc)
        {
            nvc.Add(m.Result("$2"), m.Result("$3"));
        }
    }

    /// <summary>
    /// Starts lwsj_main.exe in the directory of this process's main module with the quoted argument
    /// {"type":1}, logs each stage, and blocks until it exits. Stdout is drained before WaitForExit
    /// so a full pipe cannot hold the child.
    /// </summary>
    private static void NoticeLogOut() {
        string lParam = "{\"type\":1}";
        var curPath = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
        var exeDir = URLPath.GetDirectoryName(curPath);
        Debug.Log($"PCSdkFlash sFileDirct={exeDir}");
        var exePath = Path.Combine(exeDir, "lwsj_main.exe");
        Debug.Log($"PCSdkFlash sFilePath={exePath}");
        var startInfo = new ProcessStartInfo
        {
            FileName = exePath,
            Arguments = '"' + lParam + '"',
            UseShellExecute = false,
            WorkingDirectory = Path.GetDirectoryName(exePath),
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.Unicode,
        };
        // The missing-file case is only logged; starting is still attempted.
        if (!File.Exists(startInfo.FileName)) {
            Debug.Log("PCSdkFlash.final " + startInfo.FileName);
        }

        using (var process = new Process { StartInfo = startInfo })
        {
            // 启动进程
            Debug.Log("PCSdkFlash Start 1");
            process.Start();
            Debug.Log("PCSdkFlash Start 2");
            // 等待进程退出
            var output = process.StandardOutput.ReadToEnd();
            Debug.Log("PCSdkFlash Start 3" + output);
            process.WaitForExit();
            Debug.Log("PCSdkFlash Start 4");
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
    /// Needs at least one argument beyond args[0], the executable path.
    /// </summary>
    public static void login()
    {
        string[] args = System.Environment.GetCommandLineArgs();

        Debug.Log("PCSdkFlashDirect.login args:" + args.Length);

        if (args.Length >= 2)
        {
            var flashParam = new FlashParam();
            
            var parsedArgs = ParseArguments(args);
            Debug.Log("parsedArgs " + parsedArgs);
            // Lookups use the field names via nameof, so names are case-sensitive and must match,
            // such as --token=abc.
            if (parsedArgs.TryGetValue(nameof(FlashParam.winid), out var winidVal)) {
                m_winid = winidVal;
                flashParam.winid = winidVal;
            }
            if (parsedArgs.TryGetValue(nameof(FlashParam.token), out var tokenVal)) {
                flashParam.token = tokenVal;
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
            Debug.Log("PCSdkFlashDirect.login winid=" + flashParam.winid);

            ApplicationKernel.GetPublishManager().OnLoginSuccess(jsonStr);
        }
    }

    /// <summary>
    /// Takes the order values and does nothing with them.
    /// </summary>
    public static void recharge(string userid, string skey, string amount, string rid, string pid, string extcp, string paykey)
    {
    }

    /// <summary>
    /// Sends empty text with dwMsgID FCMsg_SHOWWND inside a block tagged FCMsg_SYNCTOKEN.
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
        fcdata.sarr = Encoding.UTF8.GetString(setByte2(sarr, sarr.Length));
        fcdata.dwData = sarr.Length;
        int _structSize = Marshal.SizeOf(typeof(FCDATASTRUCT));
        byte[] _structBytes = new byte[_structSize];
        // Pinning keeps the buffer's address fixed while the receiving process copies it during
        // SendMessage.
        GCHandle _pinHandle = GCHandle.Alloc(_structBytes, GCHandleType.Pinned);
        IntPtr _AddrofPinedObject = _pinHandle.AddrOfPinnedObject();
        // Writes fcdata into the zeroed buffer; nothing old needs freeing, hence false.
        Marshal.StructureToPtr(fcdata, _AddrofPinedObject, false);
        COPYDATASTRUCT cds;
        cds.lpData = _AddrofPinedObject;
        cds.cbData = _structSize;
        cds.dwData = (IntPtr)FCMsg_SYNCTOKEN;
        // A winid that is not a decimal integer makes int.Parse throw before sending.
        SendMessage(int.Parse(m_winid), WM_COPYDATA, 0, ref cds);
    }

    /// <summary>
    /// Without winid only the logout program runs. Otherwise text "1" tagged FCMsg_SHOWWND is sent
    /// first, and because SendMessage waits, it is handled before NoticeLogOut begins.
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
        // "1" turns into bytes 0x31 0x00, decoded as "1" followed by a null character; dwData
        // stays 1.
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
