/*
 * Stand-in for the modem control lines of a real serial adapter.
 * A pseudo-terminal has no DTR/RTS lines, so the modem-line ioctls fail on it with ENOTTY,
 * and Mono's SerialPort.Open gives up. Preloaded into the program (LD_PRELOAD), this wraps
 * ioctl and answers TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC with success where the real
 * call fails that way; every other call goes through unchanged.
 * A pseudo-terminal also drops the parity bit that a real adapter keeps, and glibc's tcsetattr
 * then reports EINVAL although the rest of the settings took: that case counts as success too.
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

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
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return rc;
}

int tcsetattr(int fd, int actions, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios now;
    int rc;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    rc = real_tcsetattr(fd, actions, settings);
    if (rc == -1 && errno == EINVAL && (settings->c_cflag & PARENB) &&
        tcgetattr(fd, &now) == 0 && !(now.c_cflag & PARENB)) {
        errno = 0;
        return 0;
    }
    return rc;
}
