/* Stand-in for 360GameCloudSdk.dll, the 360 cloud-gaming SDK (PCSdkWan360Cloud).
 *
 * STUB_360CLOUD_TOKEN  the login token the cloud launcher hands the game. Unset: GetTokenBuff
 *                      fails with -1.
 * GoPayUrl prints the pay URL it is asked to open and answers 0 (page opened; nothing paid). */
#include <stdio.h>
#include <stdlib.h>

int GetTokenBuff(char *buf, int len)
{
	const char *t = getenv("STUB_360CLOUD_TOKEN");
	if (buf && len > 0) buf[0] = 0;
	if (!t) return -1;
	if (buf && len > 0) snprintf(buf, (size_t)len, "%s", t);
	return 0;
}

int GoPayUrl(const char *url)
{
	printf("360GameCloudSdk: GoPayUrl %s\n", url);
	fflush(stdout);
	return 0;
}
