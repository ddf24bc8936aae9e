/* Stand-in for 360GameEngine.dll, the 360 game launcher's SDK (PCSdkWan360, PCSdkBtwf).
 *
 * STUB_360_PARAMS  the launcher's game parameters, "key=value&key=value..." (e.g.
 *                  "uid=7&time=100&sign=ab&skey=k&type=call&exts=&is_adult=1"). Unset: the game
 *                  was not started by the launcher and GameEngine_Init_f fails.
 * Pay windows print their arguments and answer false (not paid). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static int engine; /* the interface pointer points here */

static void say(const char *what, const char *a, const char *b, const char *c)
{
	printf("360GameEngine: %s userid=%s skey=%s amount=%s\n", what, a, b, c);
}

int GameEngine_Init_f(const char *gkey, int type, void *hwnd)
{
	printf("360GameEngine: GameEngine_Init_f key=%s type=%d hwnd=%p\n", gkey, type, hwnd);
	fflush(stdout);
	return getenv("STUB_360_PARAMS") != NULL;
}

void *GameEngine_GetInterface_f(void)
{
	return &engine;
}

/* Copies value (len bytes) into buf of size bytes; returns the size it needs, with the NUL. */
static int answer(const char *value, size_t len, char *buf, int size)
{
	if (buf && size > 0) {
		size_t n = len < (size_t)size - 1 ? len : (size_t)size - 1;
		memcpy(buf, value, n);
		buf[n] = 0;
	}
	return (int)len + 1;
}

int IGetGameParam_f(void *ge, char *buf, int size)
{
	const char *p = getenv("STUB_360_PARAMS");
	if (!p) p = "";
	return answer(p, strlen(p), buf, size);
}

int IGetGameParamByKey_f(void *ge, const char *key, char *buf, int size)
{
	const char *p = getenv("STUB_360_PARAMS");
	size_t k = strlen(key);
	for (; p && *p; p += strcspn(p, "&"), p += *p == '&') {
		if (strncmp(p, key, k) == 0 && p[k] == '=') {
			const char *v = p + k + 1;
			return answer(v, strcspn(v, "&"), buf, size);
		}
	}
	return answer("", 0, buf, size);
}

int BShowIapPayWnd_f(void *ge, const char *userid, const char *skey, const char *amount)
{
	say("BShowIapPayWnd_f", userid, skey, amount);
	printf("360GameEngine: pay window closed: not paid\n");
	fflush(stdout);
	return 0;
}

static int mini(const char *what, const char *userid, const char *skey, const char *amount,
                const char *rid, const char *pid, const char *extscp, const char *paykey)
{
	say(what, userid, skey, amount);
	printf("360GameEngine: rid=%s pid=%s extscp=%s paykey=%s; pay window closed: not paid\n",
	       rid, pid, extscp, paykey);
	fflush(stdout);
	return 0;
}

int BShowMiniPayWndSales_f(void *ge, const char *userid, const char *skey, const char *amount,
                           const char *rid, const char *pid, const char *extscp, const char *paykey)
{
	return mini("BShowMiniPayWndSales_f", userid, skey, amount, rid, pid, extscp, paykey);
}

int BShowMiniPayWnd_f(void *ge, const char *userid, const char *skey, const char *amount,
                      const char *rid, const char *pid, const char *extscp, const char *paykey)
{
	return mini("BShowMiniPayWnd_f", userid, skey, amount, rid, pid, extscp, paykey);
}
