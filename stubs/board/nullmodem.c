/*
 * Stand-in for the serial cable's modem lines, loaded with LD_PRELOAD. A pseudo-terminal has no
 * DTR or RTS, so the kernel answers the modem-line ioctls on it with ENOTTY, and Mono's
 * SerialPort.Open, which sets those lines, throws "Inappropriate ioctl for device". Here TIOCMGET,
 * TIOCMSET, TIOCMBIS and TIOCMBIC succeed where the kernel says ENOTTY (TIOCMGET reads no line
 * set); every other call is passed on unchanged.
 *
 * Build: gcc -shared -fPIC -o nullmodem.so nullmodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
