/* Stand-in for the modem lines (DTR/RTS/CTS/DSR/CD) a real serial port has, preloaded so the program's
 * SerialPort (Mono, libMonoPosixHelper) can open the stand-in's pseudo-terminals, which refuse TIOCM*.
 * Build: gcc -shared -fPIC -o stubs/linhas_modem.so stubs/linhas_modem.c -ldl
 * Use:   LD_PRELOAD=$PWD/stubs/linhas_modem.so mono Program.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int linhas = TIOCM_DTR | TIOCM_RTS;  /* last DTR/RTS set (shared by every fd) */

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    int *bits = arg;
    switch (req) {
    case TIOCMGET: *bits = (linhas & (TIOCM_DTR | TIOCM_RTS)) | TIOCM_DSR | TIOCM_CTS | TIOCM_CD; return 0;
    case TIOCMSET: linhas = *bits; return 0;
    case TIOCMBIS: linhas |= *bits; return 0;
    case TIOCMBIC: linhas &= ~*bits; return 0;
    }
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    return real_ioctl(fd, req, arg);
}
