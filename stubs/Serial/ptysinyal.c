/* Stand-in for the serial (Bluetooth) printer line of frmTerminalStokGorBT: Mono's SerialPort sets
 * the modem lines (DTR/RTS) when it opens a port, and a pseudo-terminal (the end of the socat pair
 * that stands for the printer's port) has no modem lines, so that ioctl fails with ENOTTY and
 * Open() throws. Loaded with LD_PRELOAD into the terminal program, this answers the modem-line
 * ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) on a terminal device that lacks them as if the
 * lines were there; every other call goes to the C library unchanged.
 * Built by seri-yazici.sh into $NORVELIA_STUB_DIR/serial/libptysinyal.so. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*gercek)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int sonuc, hata;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if (!gercek)
		gercek = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	sonuc = gercek(fd, request, arg);
	if (sonuc == -1) {
		hata = errno;
		if ((hata == ENOTTY || hata == EINVAL) && isatty(fd) &&
		    (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
			if (request == TIOCMGET && arg)
				*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
			errno = 0;
			return 0;
		}
		errno = hata;
	}
	return sonuc;
}
