/* Stands in for a real serial port's modem lines: a pty (the UPS simulator's line, stubs/upssim.py) has none, and
   Mono's SerialPort.Open fails on it ("Inappropriate ioctl for device" from TIOCMGET). Preloaded into mono
   (LD_PRELOAD=out/libptyfix.so), it answers TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with 0 when they fail so. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
