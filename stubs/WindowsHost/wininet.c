/* Stands in for wininet.dll's InternetGetConnectedState: connected when the kernel has an IPv4
   default route that is up on an interface other than loopback (/proc/net/route). */
#include <stdio.h>
#include <string.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *flags, int reserved)
{
    char line[256], iface[64];
    unsigned long dest, gateway;
    unsigned int routeFlags;
    int connected = 0;
    FILE *f = fopen("/proc/net/route", "r");

    if (f != 0)
    {
        while (!connected && fgets(line, sizeof line, f))
        {
            if (sscanf(line, "%63s %lx %lx %x", iface, &dest, &gateway, &routeFlags) == 4
                && dest == 0 && (routeFlags & 1) && strcmp(iface, "lo") != 0)
                connected = 1;
        }
        fclose(f);
    }
    *flags = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
