/* Stand-in for the FancyZones module library (PowerToys.FancyZonesModuleInterface.dll):
 * powertoy_create returns a module object whose first field is its function table. It keeps the
 * config that set_config gives and the enabled flag, and writes custom actions and settings
 * telemetry to standard error. Strings are UTF-16. */
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint16_t wchar16;
typedef struct Module Module;

typedef struct {
    const wchar16 *(*get_name)(Module *self);
    bool (*get_config)(Module *self, wchar16 *buffer, int *buffer_size);
    void (*set_config)(Module *self, const wchar16 *config);
    void (*call_custom_action)(Module *self, const wchar16 *action);
    void (*enable)(Module *self);
    void (*disable)(Module *self);
    bool (*is_enabled)(Module *self);
    void (*destroy)(Module *self);
    void (*send_settings_telemetry)(Module *self);
} ModuleFunctions;

struct Module {
    const ModuleFunctions *functions;
    wchar16 *config;
    bool enabled;
};

static const wchar16 module_name[] = { 'F', 'a', 'n', 'c', 'y', 'Z', 'o', 'n', 'e', 's', 0 };

static size_t wlen(const wchar16 *s)
{
    size_t n = 0;
    while (s && s[n])
        n++;
    return n;
}

/* Prints a UTF-16 string as UTF-8. */
static void print_utf8(FILE *out, const wchar16 *s)
{
    for (size_t i = 0, n = wlen(s); i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            fputc((int)c, out);
        } else if (c < 0x800) {
            fputc(0xC0 | (c >> 6), out);
            fputc(0x80 | (c & 0x3F), out);
        } else if (c < 0x10000) {
            fputc(0xE0 | (c >> 12), out);
            fputc(0x80 | ((c >> 6) & 0x3F), out);
            fputc(0x80 | (c & 0x3F), out);
        } else {
            fputc(0xF0 | (c >> 18), out);
            fputc(0x80 | ((c >> 12) & 0x3F), out);
            fputc(0x80 | ((c >> 6) & 0x3F), out);
            fputc(0x80 | (c & 0x3F), out);
        }
    }
}

static const wchar16 *get_name(Module *self)
{
    return module_name;
}

/* Copies the config, terminator included, when the buffer holds it; else returns false. Either
 * way *buffer_size is the size in characters that it needs. */
static bool get_config(Module *self, wchar16 *buffer, int *buffer_size)
{
    static const wchar16 empty[] = { 0 };
    const wchar16 *config = self->config ? self->config : empty;
    int needed = (int)wlen(config) + 1;
    bool fits = buffer != NULL && *buffer_size >= needed;
    if (fits)
        memcpy(buffer, config, (size_t)needed * sizeof(wchar16));
    *buffer_size = needed;
    return fits;
}

static void set_config(Module *self, const wchar16 *config)
{
    size_t length = wlen(config);
    wchar16 *copy = malloc((length + 1) * sizeof(wchar16));
    if (copy == NULL)
        return;
    if (length > 0)
        memcpy(copy, config, length * sizeof(wchar16));
    copy[length] = 0;
    free(self->config);
    self->config = copy;
}

static void call_custom_action(Module *self, const wchar16 *action)
{
    fputs("FancyZones module stand-in: custom action ", stderr);
    print_utf8(stderr, action);
    fputc('\n', stderr);
    fflush(stderr);
}

static void enable(Module *self)
{
    self->enabled = true;
}

static void disable(Module *self)
{
    self->enabled = false;
}

static bool is_enabled(Module *self)
{
    return self->enabled;
}

static void destroy(Module *self)
{
    free(self->config);
    free(self);
}

static void send_settings_telemetry(Module *self)
{
    fputs("FancyZones module stand-in: settings telemetry ", stderr);
    print_utf8(stderr, self->config);
    fputc('\n', stderr);
    fflush(stderr);
}

static const ModuleFunctions functions = {
    get_name, get_config, set_config, call_custom_action, enable, disable, is_enabled, destroy,
    send_settings_telemetry,
};

Module *powertoy_create(void)
{
    Module *module = calloc(1, sizeof *module);
    if (module != NULL)
        module->functions = &functions;
    return module;
}
