/* Stands in for the handheld's UnitApi.dll (the device cannot be had here) with fixed identity values.
   Build: gcc -shared -fPIC -o libUnitApi.so stubs/UnitApi/UnitApi.c
   BOOL is int (1/0); strings go to the caller's buffer as UTF-16LE with a terminating 0. */
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t valid; uint64_t btaddress; uint8_t btcountrycode; } CSR_NVRam;
typedef struct { uint32_t Data1; uint16_t Data2; uint16_t Data3; uint64_t Data4; } UUID;
typedef struct { int32_t nSize, System, Scanner, Reserved; } BUZZER_CONFIG;

#define MODEL "D6100"
#define SERIAL "61A0012345"
#define BT_MAC 0x001220481632ULL
#define BT_MAC_TEXT "00-12-20-48-16-32"

static int bt, wlan, scanner, vibrator, backlight = 1, powerbtn = 1, taskbar_hidden;
static int32_t backlight_values[2] = {70, 30};
static uint32_t suspend_min[2] = {3, 10};
static int32_t ipm, keypad_mode = 1, angle, buzzer[3] = {2, 1, 0};
static unsigned char key_disabled[0x42];
static const unsigned char keycodes[] = {0x0F, 0x30, 0x31, 0x36, 0x3B, 0x34, 0x41, 0x38, 0x0A, 0x0B, 0x0C, 0x0D,
	0x0E, 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x35, 0x2E, 0x2F};

static int say(int r, const char *fmt, ...)
{
	va_list ap;
	va_start(ap, fmt);
	fputs("UnitApi: ", stderr);
	vfprintf(stderr, fmt, ap);
	fprintf(stderr, " = %d\n", r);
	va_end(ap);
	return r;
}

static int put(void *buf, long long len, const char *s)
{
	unsigned char *d = buf;
	size_t i, n = strlen(s) + 1;
	if (len < (long long)(2 * n))
		return 0;
	for (i = 0; i < n; i++) {
		d[2 * i] = (unsigned char)s[i];
		d[2 * i + 1] = 0;
	}
	return 1;
}

#define GETI(f, v) int f(int32_t *p) { *p = (v); return 1; }
#define GETS(f, s) int f(void *p, int len) { return put(p, len, s); }
#define SWITCH(f, var) int f(int on) { int r = (on != 0) != var; \
	var = on != 0; return say(r, #f "(%d)", on); }

SWITCH(BTTurnon, bt)
SWITCH(WLanTurnon, wlan)
SWITCH(ScannerTurnon, scanner)
SWITCH(VibratorTurnon, vibrator)
SWITCH(BacklightTurnOn, backlight)
SWITCH(EnablePowerButton, powerbtn)
SWITCH(HideTaskBar, taskbar_hidden)

int UseBackLightAlways(int use) { return say(1, "UseBackLightAlways(%d)", use); }
int TouchPannelControl(int enable) { return say(1, "TouchPannelControl(%d)", enable); }
int AutoDownloadMode(void) { return say(1, "AutoDownloadMode()"); }
int WarmBoot(void) { angle = 0; return say(1, "WarmBoot()"); }
int RebootSystem(void) { angle = 0; return say(1, "RebootSystem()"); }

int GetBacklightValues(int32_t *p) { memcpy(p, backlight_values, sizeof backlight_values); return 1; }
int SetBacklightValues(const int32_t *p)
{
	memcpy(backlight_values, p, sizeof backlight_values);
	return say(1, "SetBacklightValues(%d, %d)", p[0], p[1]);
}

int GetSuspendTimeout(uint32_t *battery, uint32_t *ext) { *battery = suspend_min[0]; *ext = suspend_min[1]; return 1; }
int SetSuspendTimeout(const uint32_t *battery, const uint32_t *ext)
{
	suspend_min[0] = *battery;
	suspend_min[1] = *ext;
	return say(1, "SetSuspendTimeout(%u, %u)", *battery, *ext);
}

int ScanLEDTurnOn(unsigned char led, unsigned char control)
{
	return say(led <= 2 && control <= 2, "ScanLEDTurnOn(%u, %u)", led, control);
}

int SetIPMMode(int32_t mode)
{
	int ok = (uint32_t)mode <= 3;
	if (ok) ipm = mode;
	return say(ok, "SetIPMMode(%d)", mode);
}

int DisplayRotate(int32_t a)
{
	int ok = (uint32_t)a <= 4 && a != 3;
	if (ok) angle = a;
	return say(ok, "DisplayRotate(%d)", a);
}

int SetKeypadInputMode(uint32_t mode)
{
	int ok = (mode >= 1 && mode <= 3) || mode == 7 || mode == 8;
	if (ok) keypad_mode = (int32_t)mode;
	return say(ok, "SetKeypadInputMode(%u)", mode);
}

int SetKeyEnable(uint32_t vkey, int enable)
{
	int ok = vkey < sizeof key_disabled && memchr(keycodes, (int)vkey, sizeof keycodes) != NULL;
	if (ok) key_disabled[vkey] = !enable;
	return say(ok, "SetKeyEnable(0x%X, %d)", vkey, enable);
}

int SetKeyEnableAll(int enable)
{
	memset(key_disabled, !enable, sizeof key_disabled);
	return say(1, "SetKeyEnableAll(%d)", enable);
}

int SetProgrammableKey(const char *key, const char *user, const char *def)
{
	return say(key && *key, "SetProgrammableKey(\"%s\", \"%s\", \"%s\")",
		key ? key : "", user ? user : "", def ? def : "");
}

int VibratorOn_wDelay(uint32_t ms) { return say(ms != 0, "VibratorOn_wDelay(%u)", ms); }

int SetBuzzerVolume(int32_t source, int32_t volume)
{
	int ok = (source == 0 || source == 1 || source == 3) && (uint32_t)volume <= 2;
	if (ok && source != 1) buzzer[0] = volume;
	if (ok && source != 0) buzzer[1] = volume;
	return say(ok, "SetBuzzerVolume(%d, %d)", source, volume);
}

int GetBuzzerVolume(BUZZER_CONFIG *c)
{
	if (c->nSize != sizeof *c)
		return 0;
	c->System = buzzer[0];
	c->Scanner = buzzer[1];
	c->Reserved = buzzer[2];
	return 1;
}

int PlayBuzzer(int32_t volume, int32_t scale, uint32_t ms)
{
	return say((uint32_t)volume <= 2 && (uint32_t)scale <= 22, "PlayBuzzer(%d, %d, %u)", volume, scale, ms);
}

int GetKernelVerMajor(int32_t *p)
{
	const char *s = getenv("UNITAPI_KERNEL_MAJOR");
	char *end;
	long v = 0x17;
	if (s) {
		v = strtol(s, &end, 0);
		if (end == s || *end)
			return 0;
	}
	*p = (int32_t)v;
	return 1;
}

int GetModelName(void *p, uint32_t len) { return put(p, len, MODEL); }
int GetUnitApiVer(void *p) { return put(p, 64, "1.2.0"); }

int GetSystemInfo(int32_t item, void *p)
{
	static const char *const info[] = {MODEL, "1.5", "Windows CE 6.0", SERIAL, "Summit SDC-SSD40NBT", "3.03.15",
		"3.03.15.2", "00-17-23-05-61-42", "CSR BlueCore4-ROM", BT_MAC_TEXT, "IT5100"};
	return (uint32_t)item < sizeof info / sizeof *info && put(p, 128, info[item]);
}

int GetBTData(CSR_NVRam *p) { p->valid = 0x55AA; p->btaddress = BT_MAC; p->btcountrycode = 0x22; return 1; }
int GetUUID(UUID *p) { p->Data1 = 0x6B29FC40; p->Data2 = 0xCA47; p->Data3 = 0x1067; p->Data4 = 0xB31D00DD010662DAULL; return 1; }

int QueryRadioType(uint32_t mask, int32_t *p)
{
	if (mask != 1 && mask != 2 && mask != 4)
		return 0;
	*p = mask == 1 ? 3 : mask == 2 ? 20 : 0;
	return 1;
}

int GetLicenseKey(int32_t *p) { (void)p; return 0; }

GETI(GetIPMMode, ipm)
GETI(GetKeypadInputMode, keypad_mode)
GETI(GetDeviceId, 61001)
GETI(GetKeyboardType, 0x10)
GETI(GetScannerType, 8)
GETI(GetHardwareState, 3)
GETI(GetCPLDVer, 2)
GETI(GetMFGModelNum, 6100)
GETI(GetBootLoaderVerMajor, 1)
GETI(GetBootLoaderVerMinor, 5)
GETI(GetEbootVerMajor, 2)
GETI(GetEbootVerMinor, 1)
GETI(GetIplVerMajor, 1)
GETI(GetIplVerMinor, 3)
GETI(GetKernelVerMinor, 4)
GETI(GetSbootVerMajor, 1)
GETI(GetSbootVerMinor, 2)

GETS(GetMFGDate, "2010/04/12")
GETS(GetMFGSerialNum, SERIAL)
GETS(GetMFGPartNum, "D6100-1A2B")
GETS(GetConfigNum, "CFG-0102")
GETS(GetBootLoaderVerSuffix, "bl01")
GETS(GetBootLoaderVerDate, "2010/01/11")
GETS(GetBootLoaderVerTime, "11:01:01")
GETS(GetEbootVerSuffix, "eb02")
GETS(GetEbootVerDate, "2010/02/12")
GETS(GetEbootVerTime, "12:02:02")
GETS(GetIplVerSuffix, "ipl03")
GETS(GetIplVerDate, "2010/03/13")
GETS(GetIplVerTime, "13:03:03")
GETS(GetKernelVerSuffix, "kn04")
GETS(GetKernelVerDate, "2010/04/14")
GETS(GetKernelVerTime, "14:04:04")
GETS(GetSbootVerSuffix, "sb05")
GETS(GetSbootVerDate, "2010/05/15")
GETS(GetSbootVerTime, "15:05:05")
