/* Stands in for a weighing scale's serial cable: lets Mono's SerialPort open a pseudo-terminal (the scale's stand-in).
   Mono 6.8 sets the port's DTR/RTS lines on open and fails where the kernel answers a pty's modem-line ioctls with ENOTTY
   (kernels from 5.13); a pty has no such lines, so they are answered as none set. Loaded with LD_PRELOAD (test.sh, start.sh). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC))
    {
        if (req == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
