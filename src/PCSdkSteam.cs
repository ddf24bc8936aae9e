using UnityEngine;
using Steamworks;
using System;

/// <summary>
/// Steamworks adapter: init starts the API, onSdkInit registers hooks and the purchase callback,
/// and Update must be called each frame for callbacks to fire.
/// </summary>
public class PCSdkSteam
{
    /// <summary>
    /// Set only after SteamAPI.Init succeeds, so a failed init can be retried without tripping the
    /// twice-initialized guard.
    /// </summary>
    public static bool s_EverInialized;
	public static bool m_bInitialized = false;
	private static SteamAPIWarningMessageHook_t m_SteamAPIWarningMessageHook;
	private static Callback<MicroTxnAuthorizationResponse_t> callback;
	static void SteamAPIDebugTextHook(int nSeverity, System.Text.StringBuilder pchDebugText) {
		UnityEngine.Debug.LogWarning(pchDebugText);
	}

	public static void init() {
		if(s_EverInialized)
		{
			// This is almost always an error.
			// The most common case where you WILL init SteamAPI multiple times is when going from the Steam Main Menu to your game and then back.
			// Other cases include using Steam authentication with both the Game Server API and the SteamAPI.
			throw new System.Exception("Tried to Initialize the SteamAPI twice in one session!");
		}

		// We want to actively check for the right version of Steamworks
		if(!Packsize.Test()) {
			Debug.LogError("[Steamworks.NET] Packsize Test returned false, the wrong version of Steamworks.NET is being run in this platform.");
		}

		if(!DllCheck.Test()) {
			Debug.LogError("[Steamworks.NET] DllCheck Test returned false, One or more of the Steamworks binaries seems to be the wrong version.");
		}

		// Initializes the Steamworks API.
		// If this returns false then this indicates one of the following conditions:
		// [*] The Steam client isn't running. A running Steam client is required to provide implementations of the various Steamworks interfaces.
		// [*] The Steam client couldn't determine the App ID of game. If you're running your application from the executable or debugger directly then you must have a [code-inline]steam_appid.txt[/code-inline] in your game directory next to the executable, with your app ID in it and nothing else. Steam will look for this file in the current working directory. If you are running your executable from a different directory you may need to relocate the [code-inline]steam_appid.txt[/code-inline] file.
		// [*] Your application is not running under the same OS user context as the Steam client, such as a different user or administration access level.
		// [*] Ensure that you own a license for the App ID on the currently active Steam account. Your game must show up in your Steam library.
		// [*] Your App ID is not completely set up, i.e. in Release State: Unavailable, or it's missing default packages.
		// Valve's documentation for this is located here:
		// https://partner.steamgames.com/documentation/bootstrap_error
		try
		{
			// With AppId_t.Invalid no relaunch through the Steam client is requested; a true
			// result means Steam is restarting the game, so this process must quit.
			if(SteamAPI.RestartAppIfNecessary(AppId_t.Invalid))
			{
				Application.Quit();
				return;
			}
		}
		catch(System.DllNotFoundException e)
		{
			Debug.LogError("[Steamworks.NET] Could not load [lib]steam_api.dll/so/dylib. It's likely not in the correct location. Refer to the README for more details.\n" + e);
			Application.Quit();
			return;
		}
		// Every other method checks this flag and does nothing, or returns null, when it is false.
		m_bInitialized = SteamAPI.Init();
		if (!m_bInitialized) {
			Debug.LogError("[Steamworks.NET] SteamAPI_Init() failed. Refer to Valve's documentation or the comment above this line for more information.");
			return;
		}
		s_EverInialized = true;

		ApplicationKernel.GetPublishManager().OnInitSuccess();
	}

    public static void onSdkInit()
    {
        // Without a successful init the Steam client calls below would fail, so hooks and
        // callbacks are only registered after init.
        if(!m_bInitialized) {
			return;
		}
		// The hook delegate is kept in a static field so the garbage collector cannot free it
		// while native code still holds the pointer.
		if (m_SteamAPIWarningMessageHook == null) {
			m_SteamAPIWarningMessageHook = new SteamAPIWarningMessageHook_t(SteamAPIDebugTextHook);
			SteamClient.SetWarningMessageHook(m_SteamAPIWarningMessageHook);
		}
		
		// The callback must stay referenced in a static field or it is collected and purchase
		// authorizations stop arriving. The result string is "appId#orderId#authorized", e.g.
		// "480#123456#True".
		callback = Callback<MicroTxnAuthorizationResponse_t>.Create(delegate(MicroTxnAuthorizationResponse_t param){
			string callBackResult=string.Format("{0}#{1}#{2}", param.m_unAppID, param.m_ulOrderID, param.m_bAuthorized);
			ApplicationKernel.GetPublishManager().OnChargeEventCall(callBackResult);
		});
    }

    public static void login() {
		// Login fails silently to the caller when the Steam user is offline; no login callback is
		// raised.
		if(!SteamUser.BLoggedOn()) {
			Debug.LogError("[Steamworks.NET] login() failed. SteamUser.BLoggedOn() is false.");
			return;
		}
		ulong id = SteamUser.GetSteamID().m_SteamID;
		string userid = id.ToString();

		ApplicationKernel.GetPublishManager().OnLoginSuccess(userid);
	}

	public static void Destroy() {
		if (!m_bInitialized) {
			return;
		}

		// Or you can add this to a OnDestroy() function.
		SteamAPI.Shutdown();
	}
	
	public static void Update() {
		if (!m_bInitialized) {
			return;
		}
		
		// Run Steam client callbacks
		SteamAPI.RunCallbacks();
	}

	public static string GetSteamId(){
		if (m_bInitialized) {
			ulong id = SteamUser.GetSteamID().m_SteamID;
			return id.ToString();
		}
		return null;
	}


	public static string GetAppId(){
		if (m_bInitialized) {
			// This returns the text of the running game's app ID.
			AppId_t id = SteamUtils.GetAppID();
			return id.ToString();
		}
		return null;
	}

	public static string GetAppLanguage(){
		if (m_bInitialized) {
			return SteamApps.GetCurrentGameLanguage();
		}
		return null;
	}
}
