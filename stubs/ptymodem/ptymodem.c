// Stand-in for the modem-control lines of a serial port on a Linux pseudo-terminal: ptys refuse
// TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC with ENOTTY, and Mono's SerialPort.Open sets DTR/RTS through
// them, so it cannot open a socat pty. Preloaded (LD_PRELOAD), this answers those four requests
// for ptys from one in-memory line state and passes every other ioctl on unchanged.
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    int *arg = va_arg(ap, int *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real(fd, request, arg);
    if (rc != -1 || errno != ENOTTY || (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC))
        return rc;
    if (request == TIOCMGET) *arg = lines;
    else if (request == TIOCMSET) lines = *arg;
    else if (request == TIOCMBIS) lines |= *arg;
    else lines &= ~*arg;
    return 0;
}
