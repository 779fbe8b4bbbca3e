/* Part of the stand-in for the scanner's Arduino: Mono's SerialPort sets the modem lines (RTS,
 * DTR) when it opens a port, and a pseudo-terminal answers those ioctls with ENOTTY, so Open
 * fails. Loaded with LD_PRELOAD into the program, this passes every ioctl on to libc and answers
 * success where a modem-line ioctl fails with ENOTTY. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...)) dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY
        && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET) *(int *) argument = 0;
        return 0;
    }
    return result;
}
