/*
 * Stand-in for the FeliCa reader's vendor library eClib.dll and for the WALKX meter on it.
 * A device is not rebuilt here: this plain stand-in answers the frames NORVAZA sends, as NORVAZA
 * reads the replies, from a device file that a user writes.
 *
 * The meter is on the reader while the file named by WALKX_DEVICE exists. While polling is
 * resumed, a thread calls the registered callback with the file's IDm and nInfo 1: once when the
 * meter is placed and again after each eClib_exec_Resume while it stays there.
 *
 * Device file: one item a line, "name value"; '#' starts a comment. Writes go back to the file.
 *   idm 02FE001000000012     8 bytes, hex
 *   userid 0000012345        5 bytes, hex, as NORVAZA shows it
 *   gender 1 | age 40 | weight 650 (0.1 kg) | height 170 | mets 30 (0.1 METs)
 *   stride 0 (0.1, signed) | configured 1 | state 0 | battery 0 | version 1.05
 *   name wx200               device name (0xB7 0x23)
 *   clock 0                  the meter's clock minus the PC's, in seconds
 *   day HEX (21 bytes)       daily records, newest first (the first is the meter's today)
 *   speed HEX (34) | stride_list HEX (50) | pitch HEX (32) | metsband HEX (38)
 *                            the four lists, one record a day, newest first
 *   minute HEX (5)           minute records, newest first (the first is the meter's current minute)
 *   fresh 1                  just rewritten by a firmware update: the clock reads 0:00 and the memory
 *                            read answers FF FF until 0xA1 (eClib_get_stepdata) sets the clock
 * Records not in the file read as zeros.
 * Frames (byte 0 0xB7): 0x10 memory read, or write when byte 6 holds a mask (0x01 gender, 0x02 age,
 * 0x04 weight, 0x08 height, 0x10 clock, 0x20 METs); 0x23 name; 0x26 stride; 0x11 days, 0x18 lists
 * and 0x14 minutes through txNDEF/rxNDEF; 0xF8 (password BD 12) starts the DFU boot loader and 0xF4
 * runs it (byte 8: 3 init with the image size, 1 init data, 4 data packets numbered in byte 4, 5 end,
 * which writes the image to the device file's name + ".image"). A request whose bytes do not sum to 0
 * gets status 0xE0.
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

typedef int (*callback_t)(unsigned char *idm, int info);

#define MAXREC 9000
typedef struct { int size, n; unsigned char *rec; } list_t;

static struct {
    unsigned char idm[8], uid[5];
    int gender, age, weight, height, mets, stride, configured, state, battery, vmaj, vmin, fresh;
    char name[17];
    long clock;
    list_t lists[6]; /* day, speed, stride_list, pitch, metsband, minute */
} m;
static const char *list_names[6] = { "day", "speed", "stride_list", "pitch", "metsband", "minute" };
static const int list_sizes[6] = { 21, 34, 50, 32, 38, 5 };

static callback_t cb;
static pthread_t poller;
static volatile int running, suspended, placed, resumed;
static unsigned char blocks[256][200];
static unsigned char *image;
static int image_size, image_got, boot, next_seq;
static int nblocks, nextblock;

static const char *device(void) { return getenv("WALKX_DEVICE"); }

static void hex(const char *s, unsigned char *out, int n)
{
    for (int i = 0; i < n; i++) {
        unsigned v = 0;
        if (sscanf(s + 2 * i, "%2x", &v) != 1) v = 0;
        out[i] = (unsigned char)v;
    }
}

static int load(void)
{
    FILE *f = device() ? fopen(device(), "r") : NULL;
    if (!f) return 0;
    for (int k = 0; k < 6; k++) free(m.lists[k].rec);
    memset(&m, 0, sizeof m);
    for (int k = 0; k < 6; k++) m.lists[k].size = list_sizes[k];
    char line[512], key[32], val[480];
    while (fgets(line, sizeof line, f)) {
        if (line[0] == '#' || sscanf(line, "%31s %479s", key, val) != 2) continue;
        if (!strcmp(key, "idm")) hex(val, m.idm, 8);
        else if (!strcmp(key, "userid")) hex(val, m.uid, 5);
        else if (!strcmp(key, "gender")) m.gender = atoi(val);
        else if (!strcmp(key, "age")) m.age = atoi(val);
        else if (!strcmp(key, "weight")) m.weight = atoi(val);
        else if (!strcmp(key, "height")) m.height = atoi(val);
        else if (!strcmp(key, "mets")) m.mets = atoi(val);
        else if (!strcmp(key, "stride")) m.stride = atoi(val);
        else if (!strcmp(key, "configured")) m.configured = atoi(val);
        else if (!strcmp(key, "state")) m.state = atoi(val);
        else if (!strcmp(key, "battery")) m.battery = atoi(val);
        else if (!strcmp(key, "version")) { m.vmaj = atoi(val); m.vmin = strchr(val, '.') ? (int)strtol(strchr(val, '.') + 1, NULL, 16) : 0; }
        else if (!strcmp(key, "name")) { strncpy(m.name, val, 16); m.name[16] = 0; }
        else if (!strcmp(key, "clock")) m.clock = atol(val);
        else if (!strcmp(key, "fresh")) m.fresh = atoi(val);
        else for (int k = 0; k < 6; k++) {
            list_t *l = &m.lists[k];
            if (strcmp(key, list_names[k]) || l->n >= MAXREC) continue;
            if (!l->rec) l->rec = calloc(MAXREC, l->size);
            hex(val, l->rec + l->n * l->size, l->size);
            l->n++;
        }
    }
    fclose(f);
    return 1;
}

static void save(void)
{
    FILE *f = fopen(device(), "w");
    if (!f) return;
    fprintf(f, "idm "); for (int i = 0; i < 8; i++) fprintf(f, "%02X", m.idm[i]);
    fprintf(f, "\nuserid "); for (int i = 0; i < 5; i++) fprintf(f, "%02X", m.uid[i]);
    fprintf(f, "\ngender %d\nage %d\nweight %d\nheight %d\nmets %d\nstride %d\nconfigured %d\nstate %d\nbattery %d\nversion %d.%02X\nname %s\nclock %ld\nfresh %d\n",
            m.gender, m.age, m.weight, m.height, m.mets, m.stride, m.configured, m.state, m.battery, m.vmaj, m.vmin, m.name, m.clock, m.fresh);
    for (int k = 0; k < 6; k++)
        for (int r = 0; r < m.lists[k].n; r++) {
            fprintf(f, "%s ", list_names[k]);
            for (int i = 0; i < m.lists[k].size; i++) fprintf(f, "%02X", m.lists[k].rec[r * m.lists[k].size + i]);
            fprintf(f, "\n");
        }
    fclose(f);
}

static struct tm meter_now(void)
{
    time_t t = time(NULL) + m.clock;
    struct tm tm;
    localtime_r(&t, &tm);
    return tm;
}

/* Days from the given date back to the meter's today (0: today). */
static long days_before_today(int day, int month, int year)
{
    struct tm a = meter_now(), b = { 0 };
    a.tm_hour = 12; a.tm_min = a.tm_sec = 0; a.tm_isdst = -1;
    b.tm_mday = day; b.tm_mon = month - 1; b.tm_year = year + 100; b.tm_hour = 12; b.tm_isdst = -1;
    return (long)((mktime(&a) - mktime(&b) + 43200) / 86400);
}

static int sum_ok(const unsigned char *p, int n)
{
    unsigned char s = 0;
    for (int i = 0; i < n; i++) s += p[i];
    return s == 0;
}

static void memory_map(unsigned char *r)
{
    struct tm t = meter_now();
    for (int i = 0; i < 5; i++) r[10 - i] = m.uid[i];
    r[11] = m.gender; r[12] = m.age; r[13] = m.weight & 0xFF; r[14] = m.weight >> 8; r[15] = m.height;
    r[16] = t.tm_sec; r[17] = t.tm_min; r[18] = t.tm_hour; r[19] = t.tm_mday; r[20] = t.tm_mon + 1; r[21] = t.tm_year - 100;
    r[22] = m.configured; r[23] = m.state; r[27] = m.vmin; r[28] = m.vmaj; r[31] = m.battery; r[32] = m.mets;
}

static void set_clock(const unsigned char *c)
{
    struct tm t = { 0 };
    t.tm_sec = c[0]; t.tm_min = c[1]; t.tm_hour = c[2]; t.tm_mday = c[3]; t.tm_mon = c[4] - 1; t.tm_year = c[5] + 100; t.tm_isdst = -1;
    m.clock = (long)(mktime(&t) - time(NULL));
}

/* Queues the reply blocks of a list: records from index first, count records, per records a block. */
static void queue(int cmd, const list_t *l, long first, int count, int per, int header, int blocksize)
{
    nblocks = nextblock = 0;
    for (int b = 0; b * per < count && nblocks < 256; b++, nblocks++) {
        unsigned char *p = blocks[nblocks];
        memset(p, 0, 200);
        p[0] = 0xB7; p[1] = cmd; p[2] = blocksize;
        p[header - 1] = b + 1;
        for (int j = 0; j < per && b * per + j < count; j++) {
            long r = first + b * per + j;
            if (r >= 0 && r < l->n) memcpy(p + header + j * l->size, l->rec + r * l->size, l->size);
        }
    }
}

int eClib_Initialize(char *path) { return 1; }
unsigned char eClib_Run(void) { suspended = 0; return 1; }
unsigned char eClib_is_rwopen(void) { return 1; }
unsigned char eClib_set_w2r_dely(int ms) { return 1; }
int eClib_is_catch(void) { return placed; }

static void *poll_meter(void *arg)
{
    while (running) {
        int present = device() && access(device(), F_OK) == 0;
        if (!present) placed = 0;
        else if (!suspended && (!placed || resumed)) {
            placed = 1; resumed = 0;
            if (load() && cb) cb(m.idm, 1);
        }
        usleep(200000);
    }
    return NULL;
}

int eClib_set_callback(int no, callback_t f)
{
    cb = f;
    if (!running) { running = 1; pthread_create(&poller, NULL, poll_meter, NULL); }
    return 1;
}

int eClib_exec_Suspend(void) { suspended = 1; return 1; }
int eClib_exec_Resume(void) { resumed = 1; suspended = 0; return 1; }

int eClib_Finish(void)
{
    if (running) { running = 0; pthread_join(poller, NULL); }
    placed = 0;
    return 1;
}

/* One 0xB7 0xF4 operation of the boot loader; returns the status (0 or a DFU error code). */
static unsigned char dfu(const unsigned char *cmd, int txlen)
{
    if (!boot) return 0x08;
    switch (cmd[8]) {
    case 0x03:
        for (int at = 16; at <= 24; at += 4) {
            int n = cmd[at] | cmd[at + 1] << 8 | cmd[at + 2] << 16 | cmd[at + 3] << 24;
            if (n) image_size = n;
        }
        free(image);
        image = calloc(image_size ? image_size : 1, 1);
        image_got = 0; next_seq = 1;
        return image_size ? 0 : 0x09;
    case 0x01:
        return image ? 0 : 0x08;
    case 0x04:
        if (!image || cmd[4] != (next_seq & 0xFF)) return 0x08;
        if (image_got + txlen - 12 > image_size) return 0x0C;
        memcpy(image + image_got, cmd + 12, txlen - 12);
        image_got += txlen - 12; next_seq++;
        return 0;
    case 0x05: {
        if (!image || image_got != image_size) return 0x0C;
        char path[1024];
        snprintf(path, sizeof path, "%s.image", device());
        FILE *f = fopen(path, "wb");
        if (!f) return 0x03;
        fwrite(image, 1, image_size, f);
        fclose(f);
        struct tm t = meter_now();
        m.clock -= t.tm_hour * 3600 + t.tm_min * 60 + t.tm_sec;
        m.fresh = 1; boot = 0;
        save();
        return 0;
    }
    }
    return 0x06;
}

/* 0xA1: sets the clock from BCD minute, hour, day, month and year (bytes 10 to 14); byte 15 is the sum of the others. */
int eClib_get_stepdata(unsigned char *cmd, unsigned char *rx)
{
    unsigned char s = 0;
    if (!load()) return 1;
    for (int i = 0; i < 15; i++) s += cmd[i];
    memset(rx, 0, 16);
    rx[0] = cmd[0];
    if (s != cmd[15]) { rx[3] = 0xE0; return 0; }
    if (cmd[0] != 0xA1) { rx[3] = 0xE1; return 0; }
    unsigned char c[6];
    c[0] = 0;
    for (int i = 0; i < 5; i++) c[1 + i] = (cmd[10 + i] >> 4) * 10 + (cmd[10 + i] & 0x0F);
    set_clock(c);
    m.fresh = 0;
    save();
    return 0;
}

int eClib_txrx_data(unsigned char *cmd, int txlen, unsigned char *rx, int rxlen)
{
    unsigned char r[256] = { 0 };
    if (!load()) return 1;
    r[0] = cmd[0]; r[1] = cmd[1]; r[2] = rxlen;
    if (!sum_ok(cmd, txlen)) r[3] = 0xE0;
    else if (cmd[0] != 0xB7) r[3] = 0xE1;
    else switch (cmd[1]) {
    case 0x10:
        if (m.fresh) { r[0] = r[1] = 0xFF; break; }
        if (cmd[6] & 0x01) m.gender = cmd[8];
        if (cmd[6] & 0x02) m.age = cmd[9];
        if (cmd[6] & 0x04) m.weight = cmd[10] | cmd[11] << 8;
        if (cmd[6] & 0x08) m.height = cmd[12];
        if (cmd[6] & 0x10) set_clock(cmd + 13);
        if (cmd[6] & 0x20) m.mets = cmd[19];
        if (cmd[6]) { m.configured = 1; save(); }
        memory_map(r);
        break;
    case 0x23:
        memcpy(r + 22, m.name, strlen(m.name));
        break;
    case 0x26:
        m.stride = (signed char)cmd[8];
        save();
        break;
    case 0xF8:
        if (cmd[6] == 0xBD && cmd[7] == 0x12) boot = 1;
        else r[3] = 0xE3;
        break;
    case 0xF4:
        r[3] = dfu(cmd, txlen);
        break;
    default:
        r[3] = 0xE1;
    }
    memcpy(rx, r, rxlen < 256 ? rxlen : 256);
    return 0;
}

int eClib_txNDEF_data(int blkno, int blkcnt, unsigned char *cmd, int txlen)
{
    static const int per[4] = { 5, 3, 5, 4 }, size[4] = { 178, 158, 168, 160 };
    nblocks = nextblock = 0;
    if (!load()) return 1;
    if (!sum_ok(cmd, txlen)) {
        memset(blocks[0], 0, 200); blocks[0][0] = 0xB7; blocks[0][1] = cmd[1]; blocks[0][2] = 6; blocks[0][3] = 0xE0; nblocks = 1;
        return 0;
    }
    switch (cmd[1]) {
    case 0x11:
        queue(0x11, &m.lists[0], days_before_today(cmd[6], cmd[7], cmd[8]), cmd[9] | cmd[10] << 8, 8, 7, 175);
        break;
    case 0x18:
        if (cmd[11] < 4)
            queue(0x18, &m.lists[1 + cmd[11]], days_before_today(cmd[6], cmd[7], cmd[8]), cmd[9] | cmd[10] << 8, per[cmd[11]], 8, size[cmd[11]]);
        break;
    case 0x14: {
        struct tm now = meter_now(), at = now;
        at.tm_sec = 0; at.tm_min = cmd[6]; at.tm_hour = cmd[7]; at.tm_mday = cmd[8]; at.tm_mon = cmd[9] - 1; at.tm_year = cmd[10] + 100;
        now.tm_sec = 0;
        queue(0x14, &m.lists[5], (long)(mktime(&now) - mktime(&at)) / 60, cmd[11] | cmd[12] << 8, 37, 7, 192);
        break;
    }
    }
    return 0;
}

int eClib_rxNDEF_data(int blkno, int blkcnt, unsigned char *rx)
{
    if (nextblock >= nblocks) return 1;
    memcpy(rx, blocks[nextblock], blocks[nextblock][2]);
    nextblock++;
    return 0;
}
