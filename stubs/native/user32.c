/* Stand-in for user32.dll (the Windows window manager), as the PCSdk* adapters call it:
 * EnumWindows, GetParent, GetWindowThreadProcessId and SendMessageA (WM_COPYDATA).
 *
 * STUB_WINDOWS  the open windows, "hwnd:pid[:parent],..." (decimal); pid "self" is this
 *               process. Unset: "1:self", the game's own top-level window.
 * SendMessageA prints what it is sent to standard output (for WM_COPYDATA also the Flash launcher's
 * message that lpData points at). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <errno.h>
#include <stdint.h>
#include <unistd.h>

typedef int (*WNDENUMPROC)(void *hwnd, unsigned lParam);

/* As Windows lays it out: a pointer-sized dwData (ULONG_PTR), a 32-bit cbData (DWORD), then the
 * pointer to the data. */
typedef struct { uintptr_t dwData; unsigned cbData; void *lpData; } COPYDATASTRUCT;
/* What the Flash launcher's window (the --winid one) reads from lpData: an id, the text, a length. */
typedef struct { int dwMsgID; char sarr[1024]; int dwData; } FCDATASTRUCT;

/* Finds window number i in STUB_WINDOWS; returns 0 past the end. */
static int window_at(int i, long *hwnd, unsigned *pid, long *parent)
{
	const char *s = getenv("STUB_WINDOWS");
	if (!s) s = "1:self";
	for (; i > 0 && s; i--) { s = strchr(s, ','); if (s) s++; }
	if (!s || !*s) return 0;
	char p[32] = "";
	*parent = 0;
	if (sscanf(s, "%ld:%31[^:,]:%ld", hwnd, p, parent) < 2) return 0;
	*pid = strcmp(p, "self") == 0 ? (unsigned)getpid() : (unsigned)strtoul(p, NULL, 10);
	return 1;
}

static int find_window(void *hwnd, unsigned *pid, long *parent)
{
	long h;
	for (int i = 0; window_at(i, &h, pid, parent); i++)
		if ((void *)h == hwnd) return 1;
	return 0;
}

/* Calls the callback for each window; a callback that returns false stops it, and the
 * last error (errno) is what the callback left. */
int EnumWindows(WNDENUMPROC proc, unsigned lParam)
{
	long h, parent;
	unsigned pid;
	for (int i = 0; window_at(i, &h, &pid, &parent); i++)
		if (!proc((void *)h, lParam)) return 0;
	errno = 0;
	return 1;
}

void *GetParent(void *hwnd)
{
	long parent = 0;
	unsigned pid;
	find_window(hwnd, &pid, &parent);
	return (void *)parent;
}

unsigned GetWindowThreadProcessId(void *hwnd, unsigned *pid)
{
	long parent;
	unsigned p = 0;
	if (!find_window(hwnd, &p, &parent)) return 0;
	if (pid) *pid = p;
	return p; /* one thread a process: the thread id is the pid */
}

int SendMessageA(int hwnd, int msg, int wParam, COPYDATASTRUCT *cds)
{
	if (msg == 0x004A && cds) {
		printf("user32: SendMessageA hwnd=%d WM_COPYDATA wParam=%d dwData=%lu cbData=%u lpData=%p\n",
		       hwnd, wParam, (unsigned long)cds->dwData, cds->cbData, cds->lpData);
		if (cds->lpData && cds->cbData == sizeof(FCDATASTRUCT)) {
			const FCDATASTRUCT *fc = cds->lpData;
			printf("user32: WM_COPYDATA data dwMsgID=%d sarr=%.1024s dwData=%d\n", fc->dwMsgID, fc->sarr, fc->dwData);
		}
	}
	else
		printf("user32: SendMessageA hwnd=%d msg=0x%x wParam=%d\n", hwnd, msg, wParam);
	fflush(stdout);
	return 0;
}
