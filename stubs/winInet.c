/* Stand-in for winInet.dll (Windows only): InternetGetConnectedState is true when a network
   interface other than loopback is up. */
#include <ifaddrs.h>
#include <net/if.h>

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *a;
    int up = 0;
    if (getifaddrs(&list) != 0)
        return 0;
    for (a = list; a; a = a->ifa_next)
        if ((a->ifa_flags & IFF_UP) && !(a->ifa_flags & IFF_LOOPBACK))
            up = 1;
    freeifaddrs(list);
    if (flags)
        *flags = 0;
    return up;
}
