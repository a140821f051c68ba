/*
 * Stand-in for the vendor's native HID library (dravaTixFirmwareUpdaterTools.dll) and for the USB
 * devices behind it. The build makes libdravaTixFirmwareUpdaterTools.so of it, which Mono loads
 * for [DllImport("dravaTixFirmwareUpdaterTools.dll")].
 *
 * The attached devices are the lines of the text file named by DRAVATIX_DEVICES, read again at
 * each find_hid, one device a line:
 *     <usb vid:pid> <model PID> <version in hundredths> <beta> <boot version> <board type>
 * ids in hex, "xinput" in place of vid:pid for a pad on XInput; e.g. 054C:05C4 AB12 150 2 0 200.
 * Like the library it stands for, it holds one found and one open device at a time.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAX_DEVICES 16
#define LINE_LENGTH 256

typedef struct {
    char id[32];
    unsigned int model, version, beta, boot, board;
    int line;
} device;

static device found, opened;
static int has_found, has_opened, reply_pending;

static const unsigned char version_request[] = { 0x05, 0x66, 0xaa, 0x00, 0x21, 0x01 };
static const unsigned char boot_request[] = { 0x05, 0x66, 0xaa, 0x00, 0x50, 0x01 };

static int read_devices(device *devices, char lines[][LINE_LENGTH], int *line_count)
{
    const char *path = getenv("DRAVATIX_DEVICES");
    FILE *file = path ? fopen(path, "r") : NULL;
    int count = 0;
    *line_count = 0;
    if (!file)
        return 0;
    while (*line_count < MAX_DEVICES && fgets(lines[*line_count], LINE_LENGTH, file)) {
        device *d = &devices[count];
        if (sscanf(lines[*line_count], "%31s %x %u %u %u %u", d->id, &d->model, &d->version,
                   &d->beta, &d->boot, &d->board) == 6) {
            d->line = *line_count;
            count++;
        }
        (*line_count)++;
    }
    fclose(file);
    return count;
}

static void fill_report(unsigned char *buffer, unsigned int length)
{
    unsigned char report[547] = { 0 };
    report[1] = 0x66;
    report[3] = opened.model >> 8;
    report[4] = opened.model & 0xff;
    report[6] = opened.version & 0xff;
    report[7] = opened.version >> 8;
    report[8] = opened.beta;
    report[10] = opened.boot & 0xff;
    report[11] = opened.boot >> 8;
    memcpy(buffer, report, length < sizeof report ? length : sizeof report);
}

/* The open device restarts in update mode: its line's id becomes 2DC8:5750 in the file. */
static void restart_in_boot_mode(void)
{
    device devices[MAX_DEVICES];
    char lines[MAX_DEVICES][LINE_LENGTH];
    int line_count, i;
    const char *path = getenv("DRAVATIX_DEVICES");
    FILE *file;
    read_devices(devices, lines, &line_count);
    if (!path || !(file = fopen(path, "w")))
        return;
    for (i = 0; i < line_count; i++) {
        if (i == opened.line)
            fprintf(file, "2DC8:5750 %X %u %u %u %u\n", opened.model, opened.version, opened.beta,
                    opened.boot, opened.board);
        else
            fputs(lines[i], file);
    }
    fclose(file);
    has_opened = 0;
}

int find_hid(unsigned short vid, unsigned short pid)
{
    device devices[MAX_DEVICES];
    char lines[MAX_DEVICES][LINE_LENGTH];
    char id[32];
    int line_count, count = read_devices(devices, lines, &line_count), i;
    snprintf(id, sizeof id, "%04X:%04X", vid, pid);
    has_found = 0;
    for (i = 0; i < count; i++) {
        if (strcasecmp(devices[i].id, id) == 0) {
            found = devices[i];
            has_found = 1;
            break;
        }
    }
    return has_found;
}

int open_hid(void)
{
    if (!has_found)
        return 0;
    opened = found;
    has_opened = 1;
    reply_pending = 0;
    return 1;
}

int write_ds4_hid(const unsigned char *buffer, unsigned int length, unsigned int type)
{
    if (!has_opened)
        return 0;
    /* No buffer is the Bluetooth request: it is answered with the same report. */
    if (buffer == NULL || length == 0
        || (length >= sizeof version_request && memcmp(buffer, version_request, sizeof version_request) == 0))
        reply_pending = 1;
    else if (length >= sizeof boot_request && memcmp(buffer, boot_request, sizeof boot_request) == 0)
        restart_in_boot_mode();
    return 1;
}

int read_ds4_hid(unsigned char *buffer, unsigned int length)
{
    if (!has_opened || !reply_pending)
        return -1;
    fill_report(buffer, length);
    reply_pending = 0;
    return 0;
}

int read_hid(unsigned char *buffer, unsigned int length)
{
    if (!has_opened)
        return -1;
    fill_report(buffer, length);
    return 0;
}

unsigned int get_type(void)
{
    return has_opened ? opened.board : 0;
}

int read_xbox_data(unsigned char *buffer, int length)
{
    device devices[MAX_DEVICES];
    char lines[MAX_DEVICES][LINE_LENGTH];
    int line_count, count = read_devices(devices, lines, &line_count), i;
    memset(buffer, 0, length);
    for (i = 0; i < count && length >= 29; i++) {
        if (strcmp(devices[i].id, "xinput") == 0) {
            buffer[24] = devices[i].model & 0xff;
            buffer[25] = devices[i].model >> 8;
            buffer[26] = devices[i].version & 0xff;
            buffer[27] = devices[i].version >> 8;
            buffer[28] = devices[i].beta;
            return 1;
        }
    }
    return 0;
}
