/*
 * Stands in for the modem-control lines of a real serial port (the USB or Bluetooth
 * adapter that links the program to the hand) when the port is the pseudo-terminal of
 * stubs/hand.py.
 *
 * Mono's SerialPort sets DTR and RTS on open through the TIOCMGET/TIOCMSET ioctls, which
 * a pty refuses with ENOTTY ("Inappropriate ioctl for device"), so Open fails. Preloaded
 * (LD_PRELOAD), this library passes every ioctl to the real one and, only where
 * TIOCMGET or TIOCMSET fails with ENOTTY, answers as if it had been done: TIOCMGET gives
 * back the lines last set (none at first), TIOCMSET keeps them.
 *
 * Build: gcc -shared -fPIC -O2 -o ptyshim.so stubs/ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int iModemLines = 0;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...) = 0;
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && arg != 0)
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = iModemLines;
            errno = 0;
            return 0;
        }
        if (request == TIOCMSET)
        {
            iModemLines = *(int *)arg;
            errno = 0;
            return 0;
        }
    }
    return result;
}
