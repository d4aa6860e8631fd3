/*
 * Stand-in help for the hoist, a USB serial device that is not to be had here: the hoist is
 * simulated behind a pseudo-terminal (socat), and Mono 6.8's SerialPort fails on a pty because
 * its modem-line ioctls (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC) answer ENOTTY.
 * Given to a process in LD_PRELOAD, this library makes those four ioctls succeed when the real
 * one fails with ENOTTY; TIOCMGET then reports no lines set (0). Every other ioctl is passed on.
 *
 * Build: gcc -shared -fPIC -o ptymodem.so ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

typedef int (*ioctl_fn)(int, unsigned long, void *);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl = 0;
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
    {
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
        if (!real_ioctl)
        {
            errno = ENOSYS;
            return -1;
        }
    }

    result = real_ioctl(fd, request, arg);

    if (result == -1 && errno == ENOTTY)
    {
        switch (request)
        {
            case TIOCMGET:
                if (arg)
                {
                    *(int *)arg = 0;
                }
                errno = 0;
                return 0;

            case TIOCMSET:
            case TIOCMBIS:
            case TIOCMBIC:
                errno = 0;
                return 0;

            default:
                break;
        }
    }

    return result;
}
