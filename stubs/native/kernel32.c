/* Stand-in for kernel32.dll (Windows' process and module calls), as the PCSdk* adapters call
 * it: SetLastError, and LoadLibrary/GetModuleHandle/GetProcAddress over dlopen/dlsym.
 * LoadLibrary("X.dll") opens "X.dll.so" from the folder this library sits in, i.e. beside the
 * program (XLGameLauncher.dll.so is the Thunder launcher's stand-in). No settings. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdio.h>
#include <string.h>

void SetLastError(unsigned code)
{
	errno = (int)code;
}

static void *open_beside(const char *name, int flags)
{
	Dl_info info;
	char path[4096];
	if (!name || !dladdr((void *)open_beside, &info)) return NULL;
	const char *slash = strrchr(info.dli_fname, '/');
	int dir = slash ? (int)(slash - info.dli_fname + 1) : 0;
	snprintf(path, sizeof path, "%.*s%s.so", dir, info.dli_fname, name);
	return dlopen(path, flags);
}

void *LoadLibrary(const char *name)
{
	return open_beside(name, RTLD_NOW);
}

/* Only a module already loaded: RTLD_NOLOAD. */
void *GetModuleHandle(const char *name)
{
	return open_beside(name, RTLD_NOW | RTLD_NOLOAD);
}

void *GetProcAddress(void *module, const char *name)
{
	return module ? dlsym(module, name) : NULL;
}
