/*
 * Connects the game to a local hall process over a WebSocket. init parses port, id, key and pfkey
 * from the launch arguments and reports success only when a nonzero port and an openid were found.
 * onSdkInit must run after init, because it builds the socket URL from those values. pay, buy_vip
 * and open_web send JSON command text through the socket, and final sends game_exit, closes the
 * socket and drops its handlers.
 */
using System;
using System.Text.RegularExpressions;
using BestHTTP.WebSocket;

public class PCSdkTencent
{
	private static string Openid = null;
	private static string Key = null;
	private static string Pfkey = null;
	
	private static int Port = 0;
	
	private static string CommandLine = null;
	private static string [] CommandLineArgs = null;

	private static WebSocket webSocket;


	/// <summary>
	/// Sends only while the socket exists and is open; otherwise the command is logged as failed
	/// and dropped, with no queue or retry.
	/// </summary>
	private static void SendMessageToHall(string cmd)
    {
        if (webSocket != null && webSocket.IsOpen)
        {
            webSocket.Send(cmd);
            UnityEngine.Debug.Log("发送请求："+cmd);
        }
        else
            UnityEngine.Debug.Log("连接已断开，消息发送失败");
    }

    /// <summary>
    /// Called when the web socket is open, and we are ready to send and receive data
    /// </summary>
    private static void OnOpen(WebSocket ws)
    {
        UnityEngine.Debug.Log("连接建立成功");
    }

    /// <summary>
    /// Called when we received a text message from the server
    /// </summary>
    private static void OnHallMessageReceived(WebSocket ws, string message)
    {
        UnityEngine.Debug.Log("收到大厅消息："+message);
    }

    /// <summary>
    /// Called when the web socket closed
    /// </summary>
    private static void OnClosed(WebSocket ws, UInt16 code, string message)
    {
        UnityEngine.Debug.Log("连接关闭：" + message);
    }
	
	 /// <summary>
    /// Called when an error occured on client side
    /// </summary>
    private static void OnError(WebSocket ws, System.Exception ex)
    {
        // errorMsg stays empty unless the server sent a response, and the exception text is not
        // part of what gets logged.
        string errorMsg = string.Empty;
        if (ws.InternalRequest.Response != null)
            errorMsg = string.Format("Status Code from Server: {0} and Message: {1}", ws.InternalRequest.Response.StatusCode, ws.InternalRequest.Response.Message);
        UnityEngine.Debug.Log(errorMsg);
    
    }
	
	public static void init(){
		CommandLine = System.Environment.CommandLine;
		CommandLineArgs = System.Environment.GetCommandLineArgs ();
		
		if (CommandLine == string.Empty)
		{
			UnityEngine.Debug.Log("启动命令行参数为空! 请检查测试环境");
			return;
		}
		
		UnityEngine.Debug.Log("启动命令行参数："+CommandLine);
		
		for (int i = 0; i < CommandLineArgs.Length; i++) {

			if(CommandLineArgs[i].StartsWith("port")){
			    // Strips every non-digit, so port=8080 becomes 8080; int.Parse throws when no
			    // digits remain, as with a bare port argument.
			    string temp = Regex.Replace(CommandLineArgs[i], "[^0-9]+", string.Empty);
                Port = int.Parse(temp);
                UnityEngine.Debug.Log("解析到port="+temp);
            }
				
			if(CommandLineArgs[i].StartsWith("id=")){
				// Regex.Replace removes every occurrence of the key text, not only the prefix, so
				// id=abc gives abc.
				Openid = Regex.Replace(CommandLineArgs[i], "id=", string.Empty);
                UnityEngine.Debug.Log("解析到Openid=" + Openid);
            }
				
            if(CommandLineArgs[i].StartsWith("key=")){
				Key = Regex.Replace(CommandLineArgs[i], "key=", string.Empty);
            }
				
            if(CommandLineArgs[i].StartsWith("pfkey=")){
				Pfkey = Regex.Replace(CommandLineArgs[i], "pfkey=", string.Empty);
            }
		}
        
		// Both values are required because onSdkInit places them in the socket URL; a missing one
		// returns without OnInitSuccess.
		if (Port == 0 || string.IsNullOrEmpty(Openid))
		{
			UnityEngine.Debug.Log("未检查到openid和端口号! 请检查游戏是否配置了websocket启动");
			return;   
		}
		
		ApplicationKernel.GetPublishManager().OnInitSuccess();
	}

	public static void onSdkInit()
	{
        string WS_URL = "ws://localhost:" + Port + "/websocket/" + Openid;
        UnityEngine.Debug.Log("Url=" + WS_URL);
        webSocket = new WebSocket(new Uri(WS_URL));
        webSocket.OnOpen += OnOpen;
        webSocket.OnMessage += OnHallMessageReceived;
        webSocket.OnError += OnError;
        webSocket.OnClosed += OnClosed;
        // SendMessageToHall checks IsOpen, so commands sent before the connection is open are only
        // logged.
        webSocket.Open();
    }

    public static void login(){
		// Null fields concatenate as empty text, so a missing key gives openid,,pfkey.
		string userid = Openid + "," + Key + "," + Pfkey;
        
        ApplicationKernel.GetPublishManager().OnLoginSuccess(userid);
	}


	public static void pay(string param)
	{
		SendMessageToHall("{ \"cmd\":\"pay\", \"param\":\"" + param + "\"}");
	}
	
	
	
	public static void buy_vip(string param)
	{
		SendMessageToHall("{ \"cmd\":\"buy_vip\", \"param\":\"" + param + "\"}");
	}
	
	public static void open_web(string url, string caption, int width, int height)
	{
		SendMessageToHall("{ \"cmd\":\"open_web\", \"caption\":\"" + caption + "\", \"url\":\"" + url + "\", \"width\":\"" + width + "\", \"height\":\"" + height + "\"}");
	}
	
	
	public static void final()
	{
		// game_exit goes out before the close, since SendMessageToHall needs the socket still
		// open.
		SendMessageToHall("{\"cmd\":\"game_exit\"}");
        if (webSocket!=null)
        {
            if (webSocket.IsOpen)
                webSocket.Close();
            // Handlers are cleared and the field is nulled, so later sends only log a failure and
            // a second final call skips this cleanup.
            webSocket.OnOpen = null;
            webSocket.OnMessage = null;
            webSocket.OnError = null;
            webSocket.OnClosed = null;
            webSocket = null;
        }
    }
}
