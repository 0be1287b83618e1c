/*
 * Stand-in for the counter board's driver library (hictr520.dll), for Linux only.
 * No board or driver exists here: this plain stand-in keeps one board (DIP-switch ID 0) in memory
 * so the program's own code runs. It holds only the entry points that the program calls, with the
 * signatures of src/hictr520.cs; each returns 0 on success. Built with gcc into libhictr520.so,
 * which Mono loads for DllImport("hictr520.dll") from the folder of the exe.
 *
 * - Each chip (XY, ZU) has sixteen 32-bit registers: written at 0x80+n, read at 0xC0+n.
 *   0/1 are the counters of the first/second channel, 6 the event timer interval, 7 the
 *   function word, 0xA/0xB the latches, 0xC/0xD max/min of the first, 0xE/0xF of the second.
 * - Ports are bytes at their offsets (words little-endian); input port 0x28 reads the low four
 *   bits of output port 0x2C, as with a loopback plug from OUT1-4 to IN1-4.
 * - Each XY status read is one step of a simulated encoder on the XY chip.
 */
#include <stdint.h>

#define HANDLE      0x520u
#define ERR         1u
#define STOP_BIT(c) (0x1000u << (c))    /* register 7: channel stopped */
#define RDCLR_BIT(c) (0x4000u << (c))   /* register 7: read and clear */

typedef struct {
    uint32_t nBusNumber, nDeviceNumber, dwIoPortAddress, dwIrqNo, dwNumber, dwBoardID;
} HPCDEVICEINFO;

typedef struct {
    uint32_t reg[16];
    int mm[2];                          /* max/min tracking on, per channel */
} CHIP;

static int opened;
static CHIP xy, zu;
static uint8_t port[256];

static int bad(uint32_t h) { return !opened || h != HANDLE; }

uint32_t ct520_GetDeviceCount(uint32_t *num)
{
    *num = 1;
    return 0;
}

uint32_t ct520_GetDeviceInfo(uint32_t *num, HPCDEVICEINFO *info)
{
    if (*num < 1) return ERR;
    info[0] = (HPCDEVICEINFO){ 0 };     /* the one board: board ID 0 */
    return 0;
}

uint32_t ct520_OpenDevice(uint32_t *h, HPCDEVICEINFO *info)
{
    if (info->dwBoardID != 0) return ERR;
    opened = 1;
    *h = HANDLE;
    return 0;
}

uint32_t ct520_CloseDevice(uint32_t h)
{
    if (bad(h)) return ERR;
    opened = 0;
    return 0;
}

static uint32_t wreg(CHIP *c, uint32_t h, uint16_t cmd, uint32_t val)
{
    if (bad(h) || cmd < 0x80 || cmd > 0x8F) return ERR;
    c->reg[cmd - 0x80] = val;
    return 0;
}

static uint32_t rreg(CHIP *c, uint32_t h, uint16_t cmd, uint32_t *val)
{
    int n = cmd - 0xC0;
    if (bad(h) || cmd < 0xC0 || cmd > 0xCF) return ERR;
    *val = c->reg[n];
    if (n < 2 && (c->reg[7] & RDCLR_BIT(n))) c->reg[n] = 0;
    return 0;
}

static uint32_t wcmd(CHIP *c, uint32_t h, uint16_t cmd)
{
    if (bad(h)) return ERR;
    switch (cmd) {
    case 1: case 2: c->reg[cmd - 1] = 0; break;
    case 4: case 8: {
        int ch = cmd / 8;
        c->reg[0xC + 2 * ch] = c->reg[0xD + 2 * ch] = c->reg[ch];
        break;
    }
    case 0x48: case 0x4A: c->mm[(cmd - 0x48) / 2] = 1; break;
    case 0x49: case 0x4B: c->mm[(cmd - 0x49) / 2] = 0; break;
    case 0x40: break;
    default: return ERR;
    }
    return 0;
}

uint32_t ct520_wXYReg(uint32_t h, uint16_t cmd, uint32_t val) { return wreg(&xy, h, cmd, val); }
uint32_t ct520_wZUReg(uint32_t h, uint16_t cmd, uint32_t val) { return wreg(&zu, h, cmd, val); }
uint32_t ct520_rXYReg(uint32_t h, uint16_t cmd, uint32_t *val) { return rreg(&xy, h, cmd, val); }
uint32_t ct520_rZUReg(uint32_t h, uint16_t cmd, uint32_t *val) { return rreg(&zu, h, cmd, val); }
uint32_t ct520_wXYCmd(uint32_t h, uint16_t cmd) { return wcmd(&xy, h, cmd); }
uint32_t ct520_wZUCmd(uint32_t h, uint16_t cmd) { return wcmd(&zu, h, cmd); }

static void latch(int ch, int clear)
{
    xy.reg[0xA + ch] = xy.reg[ch];
    if (clear) xy.reg[ch] = 0;
}

/* One step of the input signal: running channels count, max/min follow, latches are taken. */
static void step(void)
{
    uint32_t f = xy.reg[7];
    int ch;

    for (ch = 0; ch < 2; ch++) {
        uint32_t mode = (f >> (3 * ch)) & 7;
        int32_t ctr, *max = (int32_t *)&xy.reg[0xC + 2 * ch], *min = max + 1;
        if (f & STOP_BIT(ch)) continue;
        xy.reg[ch] += mode < 3 ? 1u << mode : 1;  /* x1, x2, x4 phase modes */
        ctr = (int32_t)xy.reg[ch];
        if (xy.mm[ch]) {
            if (ctr > *max) *max = ctr;
            if (ctr < *min) *min = ctr;
        }
    }
    if (port[0x38] != 0) {
        latch(0, 0);
        latch(1, 0);
    }
    if (xy.reg[6] != 0) {               /* event timer: 1/2 X, 3/4 Y, 5/6 both; even ones clear */
        uint32_t op = (f >> 28) & 7;
        if (op >= 1 && op <= 6) {
            if (op != 3 && op != 4) latch(0, op % 2 == 0);
            if (op >= 3) latch(1, op % 2 == 0);
        }
    }
}

uint32_t ct520_rXYSts(uint32_t h, uint16_t *sts)
{
    if (bad(h)) return ERR;
    step();
    *sts = (uint16_t)(((xy.reg[7] & STOP_BIT(0)) ? 0x10 : 0) | ((xy.reg[7] & STOP_BIT(1)) ? 0x20 : 0));
    return 0;
}

static uint8_t rd(uint8_t off) { return off == 0x28 ? (port[0x2C] & 0x0F) : port[off]; }

uint32_t ct520_rPortB(uint32_t h, uint8_t off, uint8_t *val)
{
    if (bad(h)) return ERR;
    *val = rd(off);
    return 0;
}

uint32_t ct520_rPortW(uint32_t h, uint8_t off, uint16_t *val)
{
    if (bad(h)) return ERR;
    *val = (uint16_t)(rd(off) | (rd((uint8_t)(off + 1)) << 8));
    return 0;
}

uint32_t ct520_wPortB(uint32_t h, uint8_t off, uint8_t val)
{
    if (bad(h)) return ERR;
    port[off] = val;
    return 0;
}

uint32_t ct520_wPortW(uint32_t h, uint8_t off, uint16_t val)
{
    if (bad(h)) return ERR;
    port[off] = (uint8_t)val;
    port[(uint8_t)(off + 1)] = (uint8_t)(val >> 8);
    return 0;
}
