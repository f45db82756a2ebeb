/*
 * Stand-in for the FTDI D2XX driver (ftd2xx.dll; libftd2xx.so on Linux) with DC590 USB
 * controllers plugged in and a demo board behind them, so that LibUFT and ZALVOZA run without
 * the hardware. It holds only the FT_ functions that LibUFT's Ftdi.cs calls.
 *
 * FTD2XX_STUB_DEVICES  number of DC590s plugged in (default 1; 0 for none)
 * FTD2XX_STUB_DEMO_ID  the demo board's EEPROM ID (default: the board ZALVOZA expects;
 *                      empty for no demo board)
 * Both are read when they matter, so a test may change them between calls; a DC590 that
 * FTD2XX_STUB_DEVICES no longer counts is unplugged, and reads and writes on it fail.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t FT_STATUS;
typedef uint32_t DWORD;

#define FT_OK 0
#define FT_INVALID_HANDLE 1
#define FT_DEVICE_NOT_FOUND 2
#define FT_IO_ERROR 4
#define FT_LIST_NUMBER_ONLY 0x80000000u
#define FT_LIST_BY_INDEX 0x40000000u
#define FT_OPEN_BY_SERIAL_NUMBER 1
#define FT_PURGE_RX 1

#define MAX_DEVICES 8
#define NREGS 16
#define IDLEN 50
#define DESCRIPTION "USB SERIAL CONTROLLER"
#define CONTROLLER_ID "USBSPI,DC590,stand-in,---------------------------"
#define DEMO_ID "ZALVOZA,Cls,D2874,01,01,DC,DC1880A,-------------"

struct dc590 {
	char serial[12];
	unsigned char rx[4096];	/* what the DC590 has queued for FT_Read */
	size_t rxlen;
	char cmd;		/* S, T or M waiting for its argument */
	char hex[3];
	int nhex;
	int isData;		/* the chip's next byte in this transaction is data, not a command */
	unsigned char command;
	unsigned char regs[NREGS], pending[NREGS];
};

static struct dc590 devices[MAX_DEVICES];

static DWORD deviceCount(void)
{
	const char *s = getenv("FTD2XX_STUB_DEVICES");
	int n = (s && *s) ? atoi(s) : 1;
	return n < 0 ? 0 : n > MAX_DEVICES ? MAX_DEVICES : (DWORD)n;
}

static struct dc590 *device(DWORD i)
{
	if (i >= deviceCount()) return NULL;
	snprintf(devices[i].serial, sizeof devices[i].serial, "DC590%03u", (i + 1) % 1000);
	return &devices[i];
}

static int plugged(struct dc590 *d)
{
	return d - devices < (long)deviceCount();
}

static void answer(struct dc590 *d, const void *p, size_t n)
{
	if (n > sizeof d->rx - d->rxlen) n = sizeof d->rx - d->rxlen;
	memcpy(d->rx + d->rxlen, p, n);
	d->rxlen += n;
}

static void answerByte(struct dc590 *d, unsigned char b)
{
	char s[3];
	snprintf(s, sizeof s, "%02X", b);
	answer(d, s, 2);
}

/* The EEPROM record: the ID, a newline, zero-filled to IDLEN bytes. */
static void answerId(struct dc590 *d, const char *id)
{
	char rec[IDLEN] = {0};
	size_t n = strlen(id);
	if (n > IDLEN - 1) n = IDLEN - 1;
	memcpy(rec, id, n);
	rec[n] = '\n';
	answer(d, rec, IDLEN);
}

/* One byte through the demo board's chip: in a transaction the bytes alternate command and
 * data. A command's bits 7-5 are the operation, bits 4-1 the register. */
static unsigned char spi(struct dc590 *d, unsigned char in)
{
	unsigned char out = 0;
	int reg = (d->command >> 1) & 0x0F;
	if (!d->isData) {
		d->command = in;
		d->isData = 1;
		return 0;
	}
	d->isData = 0;
	switch (d->command >> 5) {
	case 0: out = d->regs[reg]; break;			/* read */
	case 1: d->pending[reg] = in; break;			/* write */
	case 3: d->pending[reg] = in;				/* write and update */
		/* fall through */
	case 2: memcpy(d->regs, d->pending, NREGS); break;	/* update */
	case 7: memset(d->regs, 0, NREGS);			/* reset */
		memset(d->pending, 0, NREGS);
		break;
	}
	return out;
}

/* One byte written to the DC590. */
static void feed(struct dc590 *d, unsigned char c)
{
	const char *demo;
	if (c == 0x80) {	/* sync: leaves any half-sent command */
		d->cmd = 0;
		return;
	}
	if (d->cmd == 'M') {	/* the mode letter */
		d->cmd = 0;
		return;
	}
	if (d->cmd) {
		d->hex[d->nhex++] = (char)c;
		if (d->nhex < 2) return;
		d->hex[2] = 0;
		unsigned char out = spi(d, (unsigned char)strtoul(d->hex, NULL, 16));
		if (d->cmd == 'T') answerByte(d, out);
		d->cmd = 0;
		return;
	}
	switch (c) {
	case 'S': case 'T': case 'M':
		d->cmd = (char)c;
		d->nhex = 0;
		break;
	case 'R': answerByte(d, spi(d, 0)); break;
	case 'x': case 'X': d->isData = 0; break;
	case 'i': answerId(d, CONTROLLER_ID); break;
	case 'I':
		demo = getenv("FTD2XX_STUB_DEMO_ID");
		if (demo && !*demo) answer(d, "\n", 1);
		else answerId(d, demo ? demo : DEMO_ID);
		break;
	case 0x81: answer(d, "hello\n", 6); break;
	default: break;		/* Z and line ends answer nothing */
	}
}

FT_STATUS FT_ListDevices(void *arg1, void *arg2, DWORD flags)
{
	struct dc590 *d;
	if (flags & FT_LIST_NUMBER_ONLY) {
		*(DWORD *)arg1 = deviceCount();
		return FT_OK;
	}
	if (!(flags & FT_LIST_BY_INDEX) || !(d = device((DWORD)(uintptr_t)arg1))) return FT_DEVICE_NOT_FOUND;
	strcpy((char *)arg2, (flags & FT_OPEN_BY_SERIAL_NUMBER) ? d->serial : DESCRIPTION);
	return FT_OK;
}

FT_STATUS FT_Open(DWORD index, void **handle)
{
	*handle = device(index);
	return *handle ? FT_OK : FT_DEVICE_NOT_FOUND;
}

FT_STATUS FT_OpenEx(const char *serial, DWORD flags, void **handle)
{
	struct dc590 *d;
	for (DWORD i = 0; (flags & FT_OPEN_BY_SERIAL_NUMBER) && (d = device(i)); i++) {
		if (strcmp(d->serial, serial) == 0) {
			*handle = d;
			return FT_OK;
		}
	}
	return FT_DEVICE_NOT_FOUND;
}

FT_STATUS FT_Close(void *h) { return h ? FT_OK : FT_INVALID_HANDLE; }
FT_STATUS FT_SetTimeouts(void *h, DWORD rd, DWORD wr) { return h ? FT_OK : FT_INVALID_HANDLE; }
FT_STATUS FT_SetBaudRate(void *h, DWORD baud) { return h ? FT_OK : FT_INVALID_HANDLE; }
FT_STATUS FT_SetDataCharacteristics(void *h, unsigned char bits, unsigned char stop, unsigned char parity) { return h ? FT_OK : FT_INVALID_HANDLE; }
FT_STATUS FT_SetFlowControl(void *h, unsigned short flow, unsigned char xon, unsigned char xoff) { return h ? FT_OK : FT_INVALID_HANDLE; }

FT_STATUS FT_Write(void *h, const unsigned char *buf, DWORD n, DWORD *written)
{
	if (!h) return FT_INVALID_HANDLE;
	if (!plugged(h)) return FT_IO_ERROR;
	for (DWORD i = 0; i < n; i++) feed(h, buf[i]);
	*written = n;
	return FT_OK;
}

/* Hands over what is queued, up to n bytes: fewer when fewer are queued, as a timeout does. */
FT_STATUS FT_Read(void *h, unsigned char *buf, DWORD n, DWORD *got)
{
	struct dc590 *d = h;
	if (!d) return FT_INVALID_HANDLE;
	if (!plugged(d)) return FT_IO_ERROR;
	if (n > d->rxlen) n = (DWORD)d->rxlen;
	memcpy(buf, d->rx, n);
	memmove(d->rx, d->rx + n, d->rxlen - n);
	d->rxlen -= n;
	*got = n;
	return FT_OK;
}

FT_STATUS FT_GetStatus(void *h, DWORD *rx, DWORD *tx, DWORD *events)
{
	if (!h) return FT_INVALID_HANDLE;
	*rx = (DWORD)((struct dc590 *)h)->rxlen;
	*tx = 0;
	*events = 0;
	return FT_OK;
}

FT_STATUS FT_Purge(void *h, DWORD mask)
{
	if (!h) return FT_INVALID_HANDLE;
	if (mask & FT_PURGE_RX) ((struct dc590 *)h)->rxlen = 0;
	return FT_OK;
}
