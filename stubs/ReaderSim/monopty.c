/*
 * monopty.c: part of ReaderSim, the simulated UHF reader for tests and runs (a stand-in, not a device driver).
 * An LD_PRELOAD library for the Mono program that opens the simulated serial port: Mono's SerialPort sets and reads
 * the modem lines (TIOCMBIS, TIOCMBIC, TIOCMGET, TIOCMSET), which a pseudo-terminal refuses; here they succeed on a
 * terminal, with the lines kept in memory (CTS, DSR and CD always up). Every other ioctl goes through unchanged.
 * Build: gcc -shared -fPIC -o monopty.so monopty.c -ldl   (start.sh does it)
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real(fd, request, arg);
    if (rc < 0 && (errno == ENOTTY || errno == EINVAL) && isatty(fd)) {
        int *v = (int *)arg;
        switch (request) {
        case TIOCMGET: *v = lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR; return 0;
        case TIOCMSET: lines = *v; return 0;
        case TIOCMBIS: lines |= *v; return 0;
        case TIOCMBIC: lines &= ~*v; return 0;
        }
    }
    return rc;
}
