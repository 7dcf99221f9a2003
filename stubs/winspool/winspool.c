/*
 * Stand-in for Windows' spooler API (winspool.drv) and the label printer behind it.
 * It exports only what the program calls (OpenPrinterW, StartDocPrinterW, WritePrinter,
 * EndDocPrinter, ReadPrinter, ClosePrinter) and answers as a plain simulated printer.
 * A printer counts as registered when CUPS has a queue of that name.
 * The printer keeps its state as plain files in the folder named by PRINTER_STATE_DIR
 * (settings.ini, limits.ini, counters.txt, network.txt, broken.txt, log.txt, state).
 *
 * Frames, little-endian:
 *   request: ESC, command, payload length (4 bytes), payload
 *   reply:   ESC, command, state (0 ready, 1 error, 2 busy), payload length (4 bytes), payload
 */
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/time.h>
#include <time.h>

/* libcups (only what is used here) */
void *cupsGetNamedDest(void *http, const char *name, const char *instance);
void cupsFreeDests(int num_dests, void *dests);

/* The element check answers after this many milliseconds. */
#define ELEMENT_CHECK_DELAY 3000

typedef struct {
    unsigned char *request;
    size_t request_length;
    unsigned char *reply;
    size_t reply_length;
    size_t reply_position;
    double reply_time;
    double last_log_time;
} printer;

static double now_ms(void)
{
    struct timeval tv;
    gettimeofday(&tv, NULL);
    return tv.tv_sec * 1000.0 + tv.tv_usec / 1000.0;
}

static void state_path(char *path, size_t size, const char *name)
{
    const char *dir = getenv("PRINTER_STATE_DIR");
    snprintf(path, size, "%s/%s", dir ? dir : ".", name);
}

/* Reads a whole state file; a missing file reads as empty. */
static unsigned char *read_state(const char *name, size_t *length)
{
    char path[4096];
    unsigned char *data = NULL;
    long size;
    FILE *f;
    state_path(path, sizeof path, name);
    *length = 0;
    f = fopen(path, "rb");
    if (!f)
        return calloc(1, 1);
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, 0, SEEK_SET);
    data = calloc(1, size + 1);
    *length = fread(data, 1, size, f);
    fclose(f);
    return data;
}

static void write_state(const char *name, const unsigned char *data, size_t length, const char *mode)
{
    char path[4096];
    FILE *f;
    state_path(path, sizeof path, name);
    f = fopen(path, mode);
    if (!f)
        return;
    fwrite(data, 1, length, f);
    fclose(f);
}

static void add_log(const char *text, const unsigned char *detail, size_t detail_length)
{
    char line[512];
    time_t t = time(NULL);
    size_t n = strftime(line, sizeof line, "%Y/%m/%d %H:%M:%S ", localtime(&t));
    size_t i;
    n += snprintf(line + n, sizeof line - n, "%s", text);
    for (i = 0; i < detail_length && detail[i] != '\n' && detail[i] != '\r' && n < sizeof line - 2; i++)
        line[n++] = detail[i];
    line[n++] = '\n';
    write_state("log.txt", (const unsigned char *)line, n, "ab");
}

static void set_reply(printer *p, unsigned char command, unsigned char state, const unsigned char *data, size_t length)
{
    uint32_t n = (uint32_t)length;
    free(p->reply);
    p->reply = malloc(7 + length);
    p->reply[0] = 0x1B;
    p->reply[1] = command;
    p->reply[2] = state;
    memcpy(p->reply + 3, &n, 4);
    if (length)
        memcpy(p->reply + 7, data, length);
    p->reply_length = 7 + length;
    p->reply_position = 0;
    p->reply_time = now_ms();
}

/* Carries out one request and leaves its reply to be read. */
static void handle_request(printer *p)
{
    unsigned char command;
    uint32_t length;
    const unsigned char *payload;
    size_t size;
    unsigned char *state_text;
    unsigned char state;
    char text[16384];
    size_t n = 0;

    if (p->request_length < 6 || p->request[0] != 0x1B)
        return;
    command = p->request[1];
    memcpy(&length, p->request + 2, 4);
    if (p->request_length != 6 + (size_t)length)
        return;
    payload = p->request + 6;

    state_text = read_state("state", &size);
    state = (size > 0 && state_text[0] >= '0' && state_text[0] <= '9') ? (unsigned char)(state_text[0] - '0') : 0;
    free(state_text);
    if (state != 0) {
        set_reply(p, command, state, NULL, 0);
        return;
    }

    switch (command) {
    case 'R': {
        size_t settings_length, limits_length;
        unsigned char *settings = read_state("settings.ini", &settings_length);
        unsigned char *limits = read_state("limits.ini", &limits_length);
        unsigned char *all = malloc(settings_length + limits_length + 1);
        memcpy(all, settings, settings_length);
        memcpy(all + settings_length, limits, limits_length);
        set_reply(p, command, 0, all, settings_length + limits_length);
        free(all);
        free(settings);
        free(limits);
        return;
    }
    case 'W':
        write_state("settings.ini", payload, length, "wb");
        add_log("settings received", NULL, 0);
        break;
    case 'n':
        write_state("network.txt", payload, length, "wb");
        add_log("network settings received: ", payload, length);
        break;
    case 'F':
        write_state("firmware.bin", payload, length, "wb");
        add_log("firmware received: ", payload, length);
        break;
    case 'S': {
        /* reflection and penetration in 0.1 V, moving with the clock */
        double t = now_ms() / 1000.0;
        n = snprintf(text, sizeof text, "%d,%d", 15 + (int)(5 * sin(t)), 25 + (int)(5 * cos(t)));
        break;
    }
    case 'L': {
        /* one sample every 20 ms since the last L on this handle */
        double t = now_ms();
        double s;
        if (p->last_log_time == 0)
            p->last_log_time = t - 200;
        for (s = p->last_log_time; s + 20 <= t && n < sizeof text - 8; s += 20)
            n += snprintf(text + n, sizeof text - n, "%s%d", n ? "," : "", 16 + (int)(14 * sin(s / 400.0)));
        p->last_log_time = s;
        break;
    }
    case 'G':
    case 'C':
    case 'N':
    case 'D': {
        const char *name = command == 'G' ? "log.txt" : command == 'C' ? "counters.txt" : command == 'N' ? "network.txt" : "broken.txt";
        unsigned char *data = read_state(name, &size);
        set_reply(p, command, 0, data, size);
        free(data);
        if (command == 'D')
            p->reply_time += ELEMENT_CHECK_DELAY;
        return;
    }
    default:
        set_reply(p, command, 1, NULL, 0);
        return;
    }
    set_reply(p, command, 0, (const unsigned char *)text, n);
}

static char *utf16_to_utf8(const uint16_t *s)
{
    size_t count = 0, i, n = 0;
    char *out;
    while (s[count])
        count++;
    out = malloc(count * 3 + 1);
    for (i = 0; i < count; i++) {
        uint16_t c = s[i];
        if (c < 0x80) {
            out[n++] = (char)c;
        } else if (c < 0x800) {
            out[n++] = (char)(0xC0 | (c >> 6));
            out[n++] = (char)(0x80 | (c & 0x3F));
        } else {
            out[n++] = (char)(0xE0 | (c >> 12));
            out[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[n] = 0;
    return out;
}

int OpenPrinterW(const uint16_t *name, void **handle, void *defaults)
{
    char *utf8;
    void *dest;
    (void)defaults;
    if (!name || !handle)
        return 0;
    utf8 = utf16_to_utf8(name);
    dest = cupsGetNamedDest(NULL, utf8, NULL);
    free(utf8);
    if (!dest)
        return 0;
    cupsFreeDests(1, dest);
    *handle = calloc(1, sizeof(printer));
    return 1;
}

int StartDocPrinterW(void *handle, int level, void *doc_info)
{
    printer *p = handle;
    (void)level;
    (void)doc_info;
    if (!p)
        return 0;
    p->request_length = 0;
    return 1;
}

int WritePrinter(void *handle, const void *buffer, int count, int *written)
{
    printer *p = handle;
    if (!p || count < 0)
        return 0;
    p->request = realloc(p->request, p->request_length + count + 1);
    memcpy(p->request + p->request_length, buffer, count);
    p->request_length += count;
    *written = count;
    return 1;
}

int EndDocPrinter(void *handle)
{
    printer *p = handle;
    if (!p)
        return 0;
    handle_request(p);
    p->request_length = 0;
    return 1;
}

int ReadPrinter(void *handle, void *buffer, int count, int *read)
{
    printer *p = handle;
    size_t n = 0;
    if (!p)
        return 0;
    if (p->reply && now_ms() >= p->reply_time) {
        n = p->reply_length - p->reply_position;
        if (n > (size_t)count)
            n = count;
        memcpy(buffer, p->reply + p->reply_position, n);
        p->reply_position += n;
    }
    *read = (int)n;
    return 1;
}

int ClosePrinter(void *handle)
{
    printer *p = handle;
    if (!p)
        return 0;
    free(p->request);
    free(p->reply);
    free(p);
    return 1;
}
