/* Stand-in for XLGameLauncher.dll, the Thunder (Xunlei) launcher's SDK that PCSdkThunder loads
 * through LoadLibrary/GetProcAddress (the kernel32 stand-in opens this as XLGameLauncher.dll.so).
 *
 * STUB_XL_AUTH  what XL_UserAuthentic answers (an integer; unset: 0).
 * Every call prints what the game sends; the others answer 0. */
#include <stdio.h>
#include <stdlib.h>

#define SAY(...) (printf("XLGameLauncher: " __VA_ARGS__), fflush(stdout))

int XL_UserAuthentic(void *hwnd, const char *gameid, const char *uid)
{
	const char *a = getenv("STUB_XL_AUTH");
	SAY("XL_UserAuthentic hwnd=%p gameid=%s uid=%s\n", hwnd, gameid, uid);
	return a ? atoi(a) : 0;
}

void XL_OpenPayUrl(const char *url, const char *uid)
{
	SAY("XL_OpenPayUrl url=%s uid=%s\n", url, uid);
}

int XL_Heartbeat(const char *gameid, const char *uid)
{
	SAY("XL_Heartbeat gameid=%s uid=%s\n", gameid, uid);
	return 0;
}

int XL_PlayGame(const char *gameid, const char *serverid, const char *uid)
{
	SAY("XL_PlayGame gameid=%s serverid=%s uid=%s\n", gameid, serverid, uid);
	return 0;
}

int XL_Report(const char *gameid, const char *uid, int actionType, const char *param)
{
	SAY("XL_Report gameid=%s uid=%s actionType=%d param=%s\n", gameid, uid, actionType, param);
	return 0;
}
