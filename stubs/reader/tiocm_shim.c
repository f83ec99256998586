/* LD_PRELOAD shim for Mono 6.8 on a pseudo-terminal (the stand-in reader of stubs/reader).
 * Mono's SerialPort sets the modem-control lines on open, and on a pty those ioctls fail with
 * ENOTTY, so the port cannot be opened. This wraps ioctl: for TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC a failure with ENOTTY or EINVAL becomes success (TIOCMGET reports no lines set).
 * Build: cc -shared -fPIC -o tiocm_shim.so tiocm_shim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return rc;
}
