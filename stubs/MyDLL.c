/* Stand-in for MyDLL.dll, the USB HID library of the TH1000 thermometer (a device, not here).
   Its two readings in degrees C, thermocouple then inside, come from the text file named by the
   environment variable TH1000_DEVICE; while that file is missing, there is no device. The
   calibration written to the device is kept in the same file name with ".cal" added. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <math.h>

#define REPORT 9

static unsigned char reply[REPORT];
static int version_part;

static const char *device_file(void)
{
    return getenv("TH1000_DEVICE");
}

static int read_values(double *thermocouple, double *inside)
{
    const char *name = device_file();
    FILE *f = name ? fopen(name, "r") : NULL;
    int n;
    if (!f)
        return 0;
    n = fscanf(f, "%lf %lf", thermocouple, inside);
    fclose(f);
    return n == 2;
}

static void cal_path(char *path, size_t size)
{
    snprintf(path, size, "%s.cal", device_file());
}

/* cal[0]: inside correction in degrees C, cal[1]: thermocouple correction in quarter degrees */
static void read_cal(signed char cal[2])
{
    char path[4096];
    int inside = 0, thermocouple = 0;
    FILE *f;
    cal_path(path, sizeof path);
    f = fopen(path, "r");
    if (f)
    {
        if (fscanf(f, "%d %d", &inside, &thermocouple) != 2)
            inside = thermocouple = 0;
        fclose(f);
    }
    cal[0] = (signed char)inside;
    cal[1] = (signed char)thermocouple;
}

static void write_cal(signed char inside, signed char thermocouple)
{
    char path[4096];
    FILE *f;
    cal_path(path, sizeof path);
    f = fopen(path, "w");
    if (f)
    {
        fprintf(f, "%d %d\n", inside, thermocouple);
        fclose(f);
    }
}

intptr_t OpenUSBDevice(int vid, int pid)
{
    double t, i;
    if (vid != 3141 || pid != 29699 || !read_values(&t, &i))
        return -1;
    return 1;
}

uint16_t GetOutputLength(intptr_t device)
{
    return REPORT;
}

uint16_t GetInputLength(intptr_t device)
{
    return REPORT;
}

int WriteUSB(intptr_t device, const unsigned char *buffer, uint16_t length, uint64_t *written)
{
    double thermocouple, inside;
    signed char cal[2];
    const char *version = "TH1000 V";
    int raw;

    if (device == -1 || length < REPORT || !read_values(&thermocouple, &inside))
        return 0;
    memset(reply, 0, sizeof reply);
    switch (buffer[2])
    {
    case 0x80: /* readings */
        read_cal(cal);
        raw = (int)lround((inside + cal[0]) * 16) * 16;
        reply[3] = (raw >> 8) & 0xFF;
        reply[4] = raw & 0xFF;
        raw = thermocouple > 0 ? (int)lround(thermocouple * 4) : 0;
        reply[5] = (raw >> 8) & 0xFF;
        reply[6] = raw & 0xFF;
        break;
    case 0x81: /* store the calibration */
        if (buffer[3] == 0x03)
            write_cal((signed char)buffer[4], (signed char)buffer[5]);
        memcpy(reply, buffer, REPORT);
        break;
    case 0x82: /* calibration */
        read_cal(cal);
        reply[3] = (unsigned char)cal[0];
        reply[4] = (unsigned char)cal[1];
        break;
    case 0x86: /* version, over two reads */
        version_part = 1;
        memcpy(reply + 1, version, 8);
        break;
    default: /* 0x85 and others: acknowledged */
        memcpy(reply, buffer, REPORT);
        break;
    }
    *written = REPORT;
    return 1;
}

int ReadUSB(intptr_t device, unsigned char *buffer, uint16_t length, uint64_t *read)
{
    double thermocouple, inside;
    if (device == -1 || !read_values(&thermocouple, &inside))
        return 0;
    memcpy(buffer, reply, length < REPORT ? length : REPORT);
    if (version_part)
    {
        version_part = 0;
        memset(reply, 0, sizeof reply);
        strcpy((char *)reply + 1, "1.0");
    }
    *read = REPORT;
    return 1;
}
