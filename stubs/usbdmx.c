/*
 * Stand-in for the USB-DMX interfaces and their driver library, for machines that have neither.
 *
 * The connected interfaces are read, at every call, from the file that the environment variable
 * USBDMX_INTERFACES names: one interface a line, its 16-character serial and its version number.
 * While a link is open, a thread runs DMX frames on it. Each interface's DMX Out is wired back to
 * its own DMX In, like a loopback cable.
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define SERIAL_LENGTH 16
#define MAX_DEVICES 32
#define CHANNELS 512

struct device {
    char serial[SERIAL_LENGTH + 1];
    int mode;
    int running;
    unsigned char *output;
    unsigned char *input;
    pthread_t thread;
};

static struct device devices[MAX_DEVICES];
static int device_count;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* Reads the interfaces file into serials and versions; returns how many lines it read. */
static int read_interfaces(char serials[][SERIAL_LENGTH + 1], int *versions, int max)
{
    const char *path = getenv("USBDMX_INTERFACES");
    FILE *file = path ? fopen(path, "r") : NULL;
    int count = 0;
    if (!file)
        return 0;
    while (count < max && fscanf(file, "%16s %d", serials[count], &versions[count]) == 2)
        count++;
    fclose(file);
    return count;
}

/* Returns the version of a connected interface, or -1 if it is not connected. */
int usbdmx_version(const char *serial)
{
    char serials[MAX_DEVICES][SERIAL_LENGTH + 1];
    int versions[MAX_DEVICES];
    int count = read_interfaces(serials, versions, MAX_DEVICES);
    for (int i = 0; i < count; i++)
        if (strcmp(serials[i], serial) == 0)
            return versions[i];
    return -1;
}

int usbdmx_list(char *serials, int max)
{
    char read[MAX_DEVICES][SERIAL_LENGTH + 1];
    int versions[MAX_DEVICES];
    int count = read_interfaces(read, versions, max < MAX_DEVICES ? max : MAX_DEVICES);
    for (int i = 0; i < count; i++)
        memcpy(serials + i * SERIAL_LENGTH, read[i], SERIAL_LENGTH);
    return count;
}

/* Finds the device of a serial, adding it in mode 0 the first time; call with the lock held. */
static struct device *find_device(const char *serial)
{
    for (int i = 0; i < device_count; i++)
        if (strcmp(devices[i].serial, serial) == 0)
            return &devices[i];
    if (device_count == MAX_DEVICES)
        return NULL;
    strncpy(devices[device_count].serial, serial, SERIAL_LENGTH);
    return &devices[device_count++];
}

/*
 * Runs the frames of a link. DMX In is what DMX Out carried in the frame before. Bits 0 and 1 of
 * the mode choose what DMX Out carries: nothing, DMX In, PC Out, or the higher of the two; bit 2
 * writes DMX In into the link's input buffer.
 */
static void *run_link(void *argument)
{
    struct device *device = argument;
    unsigned char dmx_out[CHANNELS] = { 0 };
    unsigned char dmx_in[CHANNELS];
    struct timespec frame = { 0, 25000000 };
    for (;;) {
        pthread_mutex_lock(&lock);
        if (!device->running) {
            pthread_mutex_unlock(&lock);
            return NULL;
        }
        memcpy(dmx_in, dmx_out, CHANNELS);
        for (int i = 0; i < CHANNELS; i++) {
            unsigned char dmx = (device->mode & 1) ? dmx_in[i] : 0;
            unsigned char pc = (device->mode & 2) ? device->output[i] : 0;
            dmx_out[i] = dmx > pc ? dmx : pc;
        }
        if (device->mode & 4)
            memcpy(device->input, dmx_in, CHANNELS);
        pthread_mutex_unlock(&lock);
        nanosleep(&frame, NULL);
    }
}

int usbdmx_open(const char *serial, unsigned char *output, unsigned char *input)
{
    int opened = 0;
    if (usbdmx_version(serial) < 0)
        return 0;
    pthread_mutex_lock(&lock);
    struct device *device = find_device(serial);
    if (device && !device->running) {
        device->output = output;
        device->input = input;
        device->running = 1;
        opened = pthread_create(&device->thread, NULL, run_link, device) == 0;
        device->running = opened;
    }
    pthread_mutex_unlock(&lock);
    return opened;
}

int usbdmx_close(const char *serial)
{
    pthread_mutex_lock(&lock);
    struct device *device = find_device(serial);
    int running = device && device->running;
    if (running)
        device->running = 0;
    pthread_mutex_unlock(&lock);
    if (running)
        pthread_join(device->thread, NULL);
    return 1;
}

int usbdmx_set_mode(const char *serial, int mode)
{
    if (usbdmx_version(serial) < 0)
        return 0;
    pthread_mutex_lock(&lock);
    struct device *device = find_device(serial);
    if (device)
        device->mode = mode;
    pthread_mutex_unlock(&lock);
    return device != NULL;
}
