/*
 * QuickPIPc.dll stand-in.
 *
 * This is NOT the product's engine. The real QuickPIPc.dll (project model,
 * renderer, previews, export) can't be had, so this plain C library exports
 * the functions that the C# program calls, with the least real behaviour:
 * it keeps a project in memory, reads and writes it in a plain text project
 * file of its own, and keeps a recovery copy that follows the project from its
 * first undo point on and that a normal exit removes. It draws nothing; previews
 * are ids and the main preview is a clock. An export copies the main input's
 * file while its time runs. The eyedropper reads a screen pixel and Paste
 * image the clipboard through libX11, and the edition
 * is Free. It is built with gcc into an ELF shared
 * library named QuickPIPc.dll, which Mono loads through [DllImport].
 *
 * Conventions of the callers: ids are 1..N and 0 means none or failure;
 * counts return N+1; a returned string is a fresh malloc'd UTF-16 copy;
 * names in struct char[] fields are Latin-1, one byte per character.
 */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <errno.h>
#include <limits.h>
#include <math.h>
#include <stddef.h>
#include <locale.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

#define EXPORT __attribute__((visibility("default")))

typedef uint16_t qchar;

typedef struct {
    uint8_t name[128];          /* char[64]: Latin-1 in the first 64 bytes */
    uint8_t text[2048];         /* char[1024] */
    uint8_t flags, mode, level, order;
    uint16_t posx, posy;
    float width, height, start_time, duration;
    uint16_t rows, columns;
    float offset;
} QpInputInfo;
_Static_assert(sizeof(QpInputInfo) == 2208, "InputInfo layout");

typedef struct {
    uint8_t name[128];
    uint8_t tag[128];
    uint32_t parent_id;
    float posx, posy, scale, rotation, depth;
    uint8_t visible, locked, selected, hidden, enabled, grouped, linked, muted;
    uint8_t solo, pinned, collapsed, expanded, highlighted, readonly_, exported, reserved;
    uint16_t layer, zorder;
    uint32_t color;
    float left, top, right, bottom;
    uint32_t flags2;
    uint16_t kind, group;
    uint32_t handle;
    void *context;
    uint32_t stamp;
    void *owner;
} QpDispObjParam;
_Static_assert(sizeof(QpDispObjParam) == 360, "DispObjParam layout");

typedef struct {
    uint8_t brightness, contrast, saturation, hue;
    int32_t crop_left, crop_top, crop_right, crop_bottom;
    float opacity;
    uint8_t channel_red, channel_green, channel_blue, channel_alpha;
    int16_t rotation;
    uint8_t flip_horizontal, flip_vertical, mute, loop, reverse, invert, sharpen, blur, glow, shadow;
} QpInputAdjust;
_Static_assert(sizeof(QpInputAdjust) == 40, "InputAdjust layout");

/* a new input's settings: volume 100 %, balance centred, levels 100 %, green chroma key off */
static const QpInputAdjust adjust_default = {
    .brightness = 100, .contrast = 10, .channel_green = 100, .channel_blue = 100, .channel_alpha = 100,
    .rotation = 10, .flip_horizontal = 100, .sharpen = 255, .glow = 40, .shadow = 10,
};

typedef struct {
    QpInputInfo info;
    QpInputAdjust adjust;
    char *path;                 /* UTF-8 */
} Input;

#define BLOCK_SIZE 800          /* an object's style block (DispObjListStyle) */
#define PIP_OPTIONS_SIZE 12     /* a PiP window's options (OptionsForm3.DeviceState), at the block's start */
#define MAX_POINTS 64

typedef struct {
    float start;                /* seconds */
    uint32_t input, changed;    /* the input shown from here; which properties change here */
} ChangePoint;

typedef struct {
    QpDispObjParam param;
    unsigned char *bitmap;      /* the object's image file, if any */
    size_t bitmap_len;
    uint8_t bitmap_options;
    unsigned char block[BLOCK_SIZE];
    ChangePoint points[MAX_POINTS];
    uint32_t point_count;
} Obj;

static Input *inputs;
static uint32_t input_count;
static Obj *objs;
static uint32_t obj_count;

/* project wizard options: mode flags, object size and frame rate */
static int wiz_set;
static uint32_t wiz_mode;
static float wiz_width, wiz_height, wiz_fps;

static char data_dir[4096];
static int recovery_found;
static int recovery_kept;           /* from the first undo point on, the recovery copy follows the project */
static uint64_t recovery_hash;      /* the project_hash() of the copy last written */
static uint32_t media_lib_flags;

#define UNDO_DEPTH 32
static char *undo_stack[UNDO_DEPTH];
static size_t undo_size[UNDO_DEPTH];
static int undo_count;

static char msg_func[64];
static char msg_text[1024];
static int msg_pending;

/* ---------- messages ---------- */

static void clear_msg(void) { msg_pending = 0; }

static void set_msg(const char *func, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(msg_text, sizeof msg_text, fmt, ap);
    va_end(ap);
    snprintf(msg_func, sizeof msg_func, "%s", func);
    msg_pending = 1;
}

/* ---------- strings ---------- */

static size_t u16len(const qchar *s) { size_t n = 0; while (s && s[n]) n++; return n; }

static char *utf16_to_utf8(const qchar *s)
{
    size_t n = u16len(s), o = 0;
    char *r = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        }
        if (c < 0x80) r[o++] = (char)c;
        else if (c < 0x800) { r[o++] = 0xC0 | (c >> 6); r[o++] = 0x80 | (c & 63); }
        else if (c < 0x10000) { r[o++] = 0xE0 | (c >> 12); r[o++] = 0x80 | ((c >> 6) & 63); r[o++] = 0x80 | (c & 63); }
        else { r[o++] = 0xF0 | (c >> 18); r[o++] = 0x80 | ((c >> 12) & 63); r[o++] = 0x80 | ((c >> 6) & 63); r[o++] = 0x80 | (c & 63); }
    }
    r[o] = 0;
    return r;
}

/* decode one UTF-8 character; returns the code point and advances *p */
static uint32_t utf8_next(const unsigned char **p)
{
    const unsigned char *s = *p;
    uint32_t c = *s++;
    int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
    if (more) c &= 0x3F >> more;
    while (more-- && (*s & 0xC0) == 0x80) c = (c << 6) | (*s++ & 63);
    *p = s;
    return c;
}

static qchar *utf8_to_utf16(const char *s)
{
    size_t n = strlen(s), o = 0;
    qchar *r = malloc((n + 1) * sizeof(qchar));
    const unsigned char *p = (const unsigned char *)s;
    while (*p) {
        uint32_t c = utf8_next(&p);
        if (c >= 0x10000) { c -= 0x10000; r[o++] = 0xD800 + (c >> 10); r[o++] = 0xDC00 + (c & 0x3FF); }
        else r[o++] = (qchar)c;
    }
    r[o] = 0;
    return r;
}

/* name fields: Latin-1, '?' for characters above U+00FF, at most 63 characters */
static void set_name(uint8_t *field, const char *utf8)
{
    const unsigned char *p = (const unsigned char *)utf8;
    int o = 0;
    memset(field, 0, 128);
    while (*p && o < 63) {
        uint32_t c = utf8_next(&p);
        field[o++] = c > 0xFF ? '?' : (uint8_t)c;
    }
}

/* the input's file: kept in UTF-8, shown in InputInfo.Text in Latin-1 */
static void input_set_path(Input *in, const char *utf8)
{
    const unsigned char *p = (const unsigned char *)utf8;
    int o = 0;
    free(in->path);
    in->path = strdup(utf8);
    memset(in->info.text, 0, sizeof in->info.text);
    while (*p && o < 1023) {
        uint32_t c = utf8_next(&p);
        in->info.text[o++] = c > 0xFF ? '?' : (uint8_t)c;
    }
}

static char *name_utf8(const uint8_t *field)
{
    char *r = malloc(64 * 2 + 1);
    int o = 0;
    for (int i = 0; i < 64 && field[i]; i++) {
        if (field[i] < 0x80) r[o++] = field[i];
        else { r[o++] = 0xC0 | (field[i] >> 6); r[o++] = 0x80 | (field[i] & 63); }
    }
    r[o] = 0;
    return r;
}

/* a name field as a fresh UTF-16 string; "" when there is no field */
static qchar *name_utf16(const uint8_t *field)
{
    char *name = field ? name_utf8(field) : strdup("");
    qchar *r = utf8_to_utf16(name);
    free(name);
    return r;
}

static const char *file_base(const char *path) { return strrchr(path, '/') ? strrchr(path, '/') + 1 : path; }

/* a file's stem without its extension and, for a numbered part of a medium, without the trailing number */
static void part_stem(const char *path, char *stem, size_t size, int strip_number)
{
    snprintf(stem, size, "%s", file_base(path));
    if (strrchr(stem, '.')) *strrchr(stem, '.') = 0;
    for (size_t n = strlen(stem); strip_number && n > 0 && stem[n - 1] >= '0' && stem[n - 1] <= '9'; n--) stem[n - 1] = 0;
}

/* ---------- project model ---------- */

static void project_clear(void)
{
    for (uint32_t i = 0; i < input_count; i++) free(inputs[i].path);
    for (uint32_t i = 0; i < obj_count; i++) free(objs[i].bitmap);
    free(inputs);
    free(objs);
    inputs = NULL; objs = NULL;
    input_count = obj_count = 0;
    wiz_set = 0;
}

static Input *input_append(void)
{
    inputs = realloc(inputs, (input_count + 1) * sizeof(Input));
    Input *in = &inputs[input_count++];
    memset(in, 0, sizeof *in);
    in->adjust = adjust_default;
    in->path = strdup("");
    return in;
}

static Obj *obj_append(void)
{
    objs = realloc(objs, (obj_count + 1) * sizeof(Obj));
    Obj *o = &objs[obj_count++];
    float scale = 1;
    memset(o, 0, sizeof *o);
    memset(o->block, 0xFF, 4);
    memcpy(o->block + 644, &scale, sizeof scale);
    o->point_count = 1;
    return o;
}

/*
 * Project file (plain text, UTF-8, one item a line, fields separated by tabs):
 *   QuickPIP project 1
 *   input   NAME  PATH  KIND  LEVEL  WIDTHpx  HEIGHTpx  LENGTHs  TRIM-IN  TRIM-OUT  OFFSET  [SETTINGS-IN-HEX  [OVERLAPs]]
 *   object  NAME  TYPE  INPUT-ID  X  Y  WIDTH  HEIGHT  ACTIVE  [IMAGE-BYTES-IN-HEX]
 *   wizard  MODE  WIDTH  HEIGHT  FRAMES-PER-SECOND
 */
static const char magic[] = "QuickPIP project 1";

static int project_write(FILE *f)
{
    locale_t c_locale = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    locale_t old = uselocale(c_locale);
    fprintf(f, "%s\n", magic);
    for (uint32_t i = 0; i < input_count; i++) {
        QpInputInfo *in = &inputs[i].info;
        char *name = name_utf8(in->name);
        fprintf(f, "input\t%s\t%s\t%u\t%u\t%u\t%u\t%g\t%g\t%g\t%g\t", name, inputs[i].path, in->flags, in->level,
                in->posx, in->posy, in->width, in->start_time, in->duration, in->offset);
        for (size_t b = 0; b < sizeof(QpInputAdjust); b++) fprintf(f, "%02x", ((unsigned char *)&inputs[i].adjust)[b]);
        fprintf(f, "\t%g\n", in->height);
        free(name);
    }
    for (uint32_t i = 0; i < obj_count; i++) {
        QpDispObjParam *p = &objs[i].param;
        char *name = name_utf8(p->name);
        fprintf(f, "object\t%s\t%u\t%u\t%g\t%g\t%g\t%g\t%u", name, p->visible, p->selected,
                p->posx, p->posy, p->scale, p->rotation, p->locked);
        if (objs[i].bitmap_len) fputc('\t', f);
        for (size_t b = 0; b < objs[i].bitmap_len; b++) fprintf(f, "%02x", objs[i].bitmap[b]);
        fprintf(f, "\npoints");
        for (uint32_t c = 0; c < objs[i].point_count; c++)
            fprintf(f, "\t%g:%u:%u", objs[i].points[c].start, objs[i].points[c].input, objs[i].points[c].changed);
        fprintf(f, "\nstyle\t%u\t", objs[i].bitmap_options);
        for (size_t b = 0; b < BLOCK_SIZE; b++) fprintf(f, "%02x", objs[i].block[b]);
        fputc('\n', f);
        free(name);
    }
    if (wiz_set) fprintf(f, "wizard\t%u\t%g\t%g\t%g\n", wiz_mode, wiz_width, wiz_height, wiz_fps);
    uselocale(old);
    freelocale(c_locale);
    return ferror(f) ? -1 : 0;
}

static int split_tabs(char *line, char **fields, int max)
{
    int n = 0;
    line[strcspn(line, "\r\n")] = 0;
    fields[n++] = line;
    for (char *p = line; *p && n < max; p++)
        if (*p == '\t') { *p = 0; fields[n++] = p + 1; }
    return n;
}

static int project_read(FILE *f)
{
    size_t cap = 8192;
    char *line = malloc(cap);
    char *fl[MAX_POINTS + 2];
    int ok = 1;
    if (getline(&line, &cap, f) < 0 || strncmp(line, magic, sizeof magic - 1) != 0) { free(line); return -1; }
    locale_t c_locale = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    locale_t old = uselocale(c_locale);
    project_clear();
    while (ok && getline(&line, &cap, f) >= 0) {
        int n = split_tabs(line, fl, MAX_POINTS + 2);
        if (strcmp(fl[0], "input") == 0 && n >= 11) {
            Input *in = input_append();
            set_name(in->info.name, fl[1]);
            input_set_path(in, fl[2]);
            in->info.flags = (uint8_t)atoi(fl[3]);
            in->info.level = (uint8_t)atoi(fl[4]);
            in->info.posx = (uint16_t)atoi(fl[5]);
            in->info.posy = (uint16_t)atoi(fl[6]);
            in->info.width = strtof(fl[7], NULL);
            in->info.start_time = strtof(fl[8], NULL);
            in->info.duration = strtof(fl[9], NULL);
            in->info.offset = strtof(fl[10], NULL);
            if (n >= 12 && strlen(fl[11]) == 2 * sizeof(QpInputAdjust))
                for (size_t b = 0; b < sizeof(QpInputAdjust); b++) sscanf(fl[11] + 2 * b, "%2hhx", (unsigned char *)&in->adjust + b);
            if (n >= 13) in->info.height = strtof(fl[12], NULL);
        } else if (strcmp(fl[0], "object") == 0 && n >= 9) {
            Obj *o = obj_append();
            set_name(o->param.name, fl[1]);
            o->param.visible = (uint8_t)atoi(fl[2]);
            o->param.selected = (uint8_t)atoi(fl[3]);
            o->param.posx = strtof(fl[4], NULL);
            o->param.posy = strtof(fl[5], NULL);
            o->param.scale = strtof(fl[6], NULL);
            o->param.rotation = strtof(fl[7], NULL);
            o->param.locked = (uint8_t)atoi(fl[8]);
            o->param.color = 0xFFFFFFFFu;
            o->points[0].input = o->param.selected;
            if (n >= 10) {
                o->bitmap_len = strlen(fl[9]) / 2;
                o->bitmap = malloc(o->bitmap_len + 1);
                for (size_t b = 0; b < o->bitmap_len; b++) sscanf(fl[9] + 2 * b, "%2hhx", &o->bitmap[b]);
            }
        } else if (strcmp(fl[0], "points") == 0 && obj_count > 0) {
            Obj *o = &objs[obj_count - 1];
            o->point_count = 0;
            for (int c = 1; c < n && o->point_count < MAX_POINTS; c++) {
                ChangePoint *pt = &o->points[o->point_count++];
                if (sscanf(fl[c], "%f:%u:%u", &pt->start, &pt->input, &pt->changed) != 3) o->point_count--;
            }
            if (o->point_count == 0) o->point_count = 1;
        } else if (strcmp(fl[0], "style") == 0 && n >= 3 && obj_count > 0 && strlen(fl[2]) == 2 * BLOCK_SIZE) {
            Obj *o = &objs[obj_count - 1];
            o->bitmap_options = (uint8_t)atoi(fl[1]);
            for (size_t b = 0; b < BLOCK_SIZE; b++) sscanf(fl[2] + 2 * b, "%2hhx", &o->block[b]);
        } else if (strcmp(fl[0], "wizard") == 0 && n >= 5) {
            wiz_set = 1;
            wiz_mode = (uint32_t)strtoul(fl[1], NULL, 10);
            wiz_width = strtof(fl[2], NULL);
            wiz_height = strtof(fl[3], NULL);
            wiz_fps = strtof(fl[4], NULL);
        } else if (fl[0][0] != 0) {
            ok = 0;
        }
    }
    uselocale(old);
    freelocale(c_locale);
    free(line);
    if (!ok) { project_clear(); return -1; }
    return 0;
}

static void project_snapshot(char **buf, size_t *len)
{
    FILE *f = open_memstream(buf, len);
    project_write(f);
    fclose(f);
}

static void project_restore(char *buf, size_t len)
{
    FILE *f = fmemopen(buf, len, "r");
    project_read(f);
    fclose(f);
    free(buf);
}

static int project_load_file(const char *path)
{
    FILE *f = fopen(path, "r");
    if (!f) return -1;
    int r = project_read(f);
    fclose(f);
    return r;
}

static int project_save_file(const char *path)
{
    char tmp[4200];
    snprintf(tmp, sizeof tmp, "%s.tmp", path);
    FILE *f = fopen(tmp, "w");
    if (!f) return -1;
    int r = project_write(f);
    if (fclose(f) != 0) r = -1;
    if (r == 0 && rename(tmp, path) != 0) r = -1;
    if (r != 0) unlink(tmp);
    return r;
}

/* ---------- data folder and recovery ---------- */

static void make_dirs(char *path)
{
    for (char *p = path + 1; *p; p++)
        if (*p == '/') { *p = 0; mkdir(path, 0755); *p = '/'; }
    mkdir(path, 0755);
}

static const char *recovery_path(void)
{
    static char path[4200];
    snprintf(path, sizeof path, "%s/recovery.qpc", data_dir);
    return path;
}

/* FNV-style hashing a word at a time: each step is a bijection, so one changed word always changes the result */
static uint64_t hash_bytes(uint64_t h, const void *data, size_t n)
{
    const unsigned char *p = data;
    uint64_t word;
    for (; n >= sizeof word; n -= sizeof word, p += sizeof word) {
        memcpy(&word, p, sizeof word);
        h = (h ^ word) * 1099511628211ull;
    }
    while (n--) h = (h ^ *p++) * 1099511628211ull;
    return h;
}

/* a checksum of the project in memory, to see whether it changed since the last recovery copy */
static uint64_t project_hash(void)
{
    uint64_t h = hash_bytes(14695981039346656037ull, inputs, input_count * sizeof(Input));
    for (uint32_t i = 0; i < input_count; i++) h = hash_bytes(h, inputs[i].path, strlen(inputs[i].path));
    h = hash_bytes(h, objs, obj_count * sizeof(Obj));
    h = hash_bytes(h, &wiz_set, sizeof wiz_set);
    h = hash_bytes(h, &wiz_mode, sizeof wiz_mode);
    h = hash_bytes(h, &wiz_width, sizeof wiz_width);
    h = hash_bytes(h, &wiz_height, sizeof wiz_height);
    return hash_bytes(h, &wiz_fps, sizeof wiz_fps);
}

/* writes the recovery copy when the project changed since the last one; -1 when it can't be written */
static int recovery_update(void)
{
    if (!recovery_kept || !data_dir[0]) return 0;
    uint64_t h = project_hash();
    if (h == recovery_hash) return 0;
    if (project_save_file(recovery_path()) != 0) return -1;
    recovery_hash = h;
    return 0;
}

__attribute__((destructor)) static void engine_end(void)
{
    if (data_dir[0]) unlink(recovery_path());
}

/* ---------- exported: application ---------- */

EXPORT int32_t AppOEM(void) { return 0; }

EXPORT int32_t AppInit(uint32_t action)
{
    struct stat st;
    const char *env;
    clear_msg();
    if (action != 0) {
        set_msg("AppInit", "The installation check failed.");
        return -1;
    }
    if ((env = getenv("QUICKPIPC_DIR")) && *env) snprintf(data_dir, sizeof data_dir, "%s", env);
    else if ((env = getenv("XDG_DATA_HOME")) && *env) snprintf(data_dir, sizeof data_dir, "%s/QuickPIPc", env);
    else snprintf(data_dir, sizeof data_dir, "%s/.local/share/QuickPIPc", getenv("HOME") ? getenv("HOME") : "/tmp");
    make_dirs(data_dir);
    if (stat(data_dir, &st) != 0) {
        set_msg("AppInit", "The data folder %s could not be created.", data_dir);
        data_dir[0] = 0;
        return -2;
    }
    recovery_found = stat(recovery_path(), &st) == 0;
    recovery_kept = 0;
    project_clear();
    while (undo_count > 0) free(undo_stack[--undo_count]);
    return 1;
}

EXPORT qchar *MessageGetText(int32_t id)
{
    char text[1100];
    if (msg_pending) snprintf(text, sizeof text, "%s", msg_text);
    else if (id > 0) snprintf(text, sizeof text, "QuickPIPc stand-in engine ready.");
    else snprintf(text, sizeof text, "Error %d.", id);
    return utf8_to_utf16(text);
}

EXPORT void MessageDisplayLast(void)
{
    if (!msg_pending) return;
    fprintf(stderr, "QuickPIPc: %s: %s\n", msg_func, msg_text);
    fflush(stderr);
    clear_msg();
}

EXPORT qchar *GetAppBuildID(void) { return utf8_to_utf16("20261201"); }

EXPORT void SetMediaLibEnable(uint32_t enable) { media_lib_flags = enable; }

/* The licence stays in force: this stand-in is the Free edition. Only tests call TestSetAppEdition. */
static uint32_t app_edition = 1;

EXPORT uint32_t GetAppEdition(void) { return app_edition; }

EXPORT void TestSetAppEdition(uint32_t edition) { app_edition = edition; }

/* ---------- libX11, loaded on first use: the eyedropper and the clipboard ---------- */

static struct {
    void *lib;
    Display *(*open)(const char *);
    int (*close)(Display *);
    Window (*root_window)(Display *);
    Cursor (*font_cursor)(Display *, unsigned int);
    int (*free_cursor)(Display *, Cursor);
    int (*grab)(Display *, Window, Bool, unsigned int, int, int, Window, Cursor, Time);
    int (*ungrab)(Display *, Time);
    int (*pending)(Display *);
    int (*next_event)(Display *, XEvent *);
    XImage *(*get_image)(Display *, Drawable, int, int, unsigned int, unsigned int, unsigned long, int);
    Atom (*intern_atom)(Display *, const char *, Bool);
    Window (*create_window)(Display *, Window, int, int, unsigned int, unsigned int, unsigned int, unsigned long, unsigned long);
    int (*select_input)(Display *, Window, long);
    int (*convert_selection)(Display *, Atom, Atom, Atom, Window, Time);
    Bool (*check_event)(Display *, Window, int, XEvent *);
    int (*get_property)(Display *, Window, Atom, long, long, Bool, Atom, Atom *, int *, unsigned long *, unsigned long *,
                        unsigned char **);
    int (*free)(void *);
} x11;

/* a connection to the X display, or NULL */
static Display *x11_open(void)
{
    if (!x11.lib && (x11.lib = dlopen("libX11.so.6", RTLD_NOW))) {
        *(void **)&x11.open = dlsym(x11.lib, "XOpenDisplay");
        *(void **)&x11.close = dlsym(x11.lib, "XCloseDisplay");
        *(void **)&x11.root_window = dlsym(x11.lib, "XDefaultRootWindow");
        *(void **)&x11.font_cursor = dlsym(x11.lib, "XCreateFontCursor");
        *(void **)&x11.free_cursor = dlsym(x11.lib, "XFreeCursor");
        *(void **)&x11.grab = dlsym(x11.lib, "XGrabPointer");
        *(void **)&x11.ungrab = dlsym(x11.lib, "XUngrabPointer");
        *(void **)&x11.pending = dlsym(x11.lib, "XPending");
        *(void **)&x11.next_event = dlsym(x11.lib, "XNextEvent");
        *(void **)&x11.get_image = dlsym(x11.lib, "XGetImage");
        *(void **)&x11.intern_atom = dlsym(x11.lib, "XInternAtom");
        *(void **)&x11.create_window = dlsym(x11.lib, "XCreateSimpleWindow");
        *(void **)&x11.select_input = dlsym(x11.lib, "XSelectInput");
        *(void **)&x11.convert_selection = dlsym(x11.lib, "XConvertSelection");
        *(void **)&x11.check_event = dlsym(x11.lib, "XCheckTypedWindowEvent");
        *(void **)&x11.get_property = dlsym(x11.lib, "XGetWindowProperty");
        *(void **)&x11.free = dlsym(x11.lib, "XFree");
    }
    return x11.lib && x11.open ? x11.open(NULL) : NULL;
}

/* ---------- eyedropper: the colour of the screen pixel the user clicks, under X11 ---------- */

static struct {
    Display *display;
    Window root;
    Cursor cursor;
} eye;

EXPORT void EyedropperCancel(void)
{
    if (!eye.display) return;
    x11.ungrab(eye.display, CurrentTime);
    x11.free_cursor(eye.display, eye.cursor);
    x11.close(eye.display);
    eye.display = NULL;
}

EXPORT int32_t EyedropperStart(void)
{
    clear_msg();
    EyedropperCancel();
    if (!(eye.display = x11_open())) {
        set_msg("EyedropperStart", "The screen can't be read: no X display.");
        return -2;
    }
    eye.root = x11.root_window(eye.display);
    eye.cursor = x11.font_cursor(eye.display, 34 /* XC_crosshair */);
    if (x11.grab(eye.display, eye.root, False, ButtonPressMask, GrabModeAsync, GrabModeAsync, None, eye.cursor,
                 CurrentTime) != GrabSuccess) {
        EyedropperCancel();
        set_msg("EyedropperStart", "The mouse can't be taken for the eyedropper.");
        return -2;
    }
    return 1;
}

static int channel(unsigned long pixel, unsigned long mask)
{
    if (!mask) return 0;
    while (!(mask & 1)) { mask >>= 1; pixel >>= 1; }
    return (int)((pixel & mask) * 255 / mask);
}

EXPORT int32_t EyedropperGet(void)
{
    XEvent event;
    clear_msg();
    if (!eye.display) {
        set_msg("EyedropperGet", "The eyedropper is not picking.");
        return -2;
    }
    while (x11.pending(eye.display)) {
        x11.next_event(eye.display, &event);
        if (event.type != ButtonPress) continue;
        XImage *image = x11.get_image(eye.display, eye.root, event.xbutton.x_root, event.xbutton.y_root, 1, 1, AllPlanes, ZPixmap);
        EyedropperCancel();
        if (!image) {
            set_msg("EyedropperGet", "The screen can't be read.");
            return -2;
        }
        unsigned long pixel = XGetPixel(image, 0, 0);
        int32_t colour = channel(pixel, image->red_mask) | channel(pixel, image->green_mask) << 8 |
                         channel(pixel, image->blue_mask) << 16;
        XDestroyImage(image);
        return colour;
    }
    return -1;
}

EXPORT int32_t RecoveryStatus(void) { return recovery_found ? 1 : 0; }

EXPORT int32_t RecoverySubmitReport(uint32_t level)
{
    char path[4200];
    clear_msg();
    if (level == 0 || !data_dir[0]) return 0;
    snprintf(path, sizeof path, "%s/crash-report.txt", data_dir);
    FILE *f = fopen(path, "a");
    if (!f) {
        set_msg("RecoverySubmitReport", "The report %s could not be written.", path);
        return -1;
    }
    fprintf(f, "%ld\tQuickPIP did not end normally (level %u)\n", (long)time(NULL), level);
    fclose(f);
    return 0;
}

EXPORT int32_t RecoveryApply(void)
{
    clear_msg();
    if (!data_dir[0] || project_load_file(recovery_path()) != 0) {
        set_msg("RecoveryApply", "The last project could not be recovered.");
        return -1;
    }
    recovery_found = 0;
    set_msg("RecoveryApply", "The project was recovered.");
    return 1;
}

/* ---------- exported: project ---------- */

EXPORT void ProjectNew(void) { clear_msg(); project_clear(); }

EXPORT int32_t ProjectOpen(const qchar *fileName)
{
    char *path = utf16_to_utf8(fileName);
    int r;
    clear_msg();
    FILE *f = fopen(path, "r");
    if (!f) {
        set_msg("ProjectOpen", "%s: %s", path, strerror(errno));
        free(path);
        return -1;
    }
    char *before;
    size_t before_len;
    project_snapshot(&before, &before_len);
    r = project_read(f);
    fclose(f);
    if (r != 0) {
        set_msg("ProjectOpen", "%s is not a QuickPIP project.", path);
        project_restore(before, before_len);
    } else {
        free(before);
    }
    free(path);
    return r == 0 ? 1 : -1;
}

EXPORT int32_t ProjectSave(const qchar *fileName)
{
    char *path = utf16_to_utf8(fileName);
    int r = project_save_file(path);
    clear_msg();
    if (r != 0) set_msg("ProjectSave", "%s could not be written: %s", path, strerror(errno));
    free(path);
    return r;
}

EXPORT void ProjectSetUndoPoint(void)
{
    char *buf;
    size_t len;
    clear_msg();
    project_snapshot(&buf, &len);
    if (undo_count == UNDO_DEPTH) {
        free(undo_stack[0]);
        memmove(undo_stack, undo_stack + 1, (UNDO_DEPTH - 1) * sizeof undo_stack[0]);
        memmove(undo_size, undo_size + 1, (UNDO_DEPTH - 1) * sizeof undo_size[0]);
        undo_count--;
    }
    undo_stack[undo_count] = buf;
    undo_size[undo_count++] = len;
    recovery_kept = 1;
    recovery_hash = 0;
    if (recovery_update() != 0)
        set_msg("ProjectSetUndoPoint", "The recovery copy could not be written.");
}

EXPORT void ProjectUndo(void)
{
    clear_msg();
    if (undo_count == 0) {
        set_msg("ProjectUndo", "There is nothing to undo.");
        return;
    }
    undo_count--;
    project_restore(undo_stack[undo_count], undo_size[undo_count]);
}

/* ---------- exported: inputs and display objects ---------- */

/* the lists and the preview read the project after each change: the recovery copy follows it there */
EXPORT uint32_t InputCount(void) { recovery_update(); return input_count + 1; }

EXPORT void *InputGetMain(uint32_t index)
{
    if (index == 0) return NULL;
    if (index > input_count) {
        set_msg("InputGetMain", "There is no input %u.", index);
        return NULL;
    }
    return &inputs[index - 1].info;
}

EXPORT uint32_t DispObjCount(void) { recovery_update(); return obj_count + 1; }

EXPORT void *DispObjGet(uint32_t index)
{
    if (index == 0) return NULL;
    if (index > obj_count) {
        set_msg("DispObjGet", "There is no display object %u.", index);
        return NULL;
    }
    return &objs[index - 1].param;
}

/* ---------- inputs ---------- */

static int input_valid(const char *func, uint32_t index)
{
    if (index >= 1 && index <= input_count) return 1;
    set_msg(func, "There is no input %u.", index);
    return 0;
}

static uint32_t input_named(const char *utf8)
{
    uint8_t wanted[128];
    set_name(wanted, utf8);
    for (uint32_t i = 0; i < input_count; i++)
        if (strcmp((char *)inputs[i].info.name, (char *)wanted) == 0) return i + 1;
    return 0;
}

EXPORT uint32_t InputFind(const qchar *name)
{
    char *utf8 = utf16_to_utf8(name);
    uint32_t id = input_named(utf8);
    free(utf8);
    return id;
}

EXPORT int32_t InputChangeOrder(uint32_t index, int32_t delta)
{
    clear_msg();
    if (!input_valid("InputChangeOrder", index)) return -1;
    int64_t target = (int64_t)index + delta;
    if (target < 1) target = 1;
    if (target > input_count) target = input_count;
    uint32_t from = index, to = (uint32_t)target;
    if (from == to) return 0;
    Input moved = inputs[from - 1];
    if (to < from) memmove(&inputs[to], &inputs[to - 1], (from - to) * sizeof(Input));
    else memmove(&inputs[from - 1], &inputs[from], (to - from) * sizeof(Input));
    inputs[to - 1] = moved;
    /* ids from..to shift by one; the moved input takes id to */
    #define REMAP(id) ((id) == from ? to : (to < from && (id) >= to && (id) < from) ? (id) + 1 : \
                       (to > from && (id) > from && (id) <= to) ? (id) - 1 : (id))
    for (uint32_t i = 0; i < obj_count; i++) objs[i].param.selected = (uint8_t)REMAP(objs[i].param.selected);
    for (uint32_t i = 0; i < input_count; i++)
        if (inputs[i].info.flags == 0) inputs[i].info.level = (uint8_t)REMAP(inputs[i].info.level);
    #undef REMAP
    return 0;
}

EXPORT uint32_t InputAddSpecial(uint32_t storeID)
{
    char name[64];
    int n = 1;
    uint8_t field[128];
    clear_msg();
    for (;;) {
        snprintf(name, sizeof name, "Part %d", n++);
        set_name(field, name);
        uint32_t i;
        for (i = 0; i < input_count && strcmp((char *)inputs[i].info.name, (char *)field) != 0; i++);
        if (i == input_count) break;
    }
    Input *in = input_append();
    set_name(in->info.name, name);
    in->info.flags = (uint8_t)storeID;
    return input_count;
}

/* keeps a pending message, such as that of the time just typed, for the caller to show */
EXPORT int32_t InputSetMain(uint32_t index, QpInputInfo *param)
{
    if (!input_valid("InputSetMain", index)) return -1;
    QpInputInfo *in = &inputs[index - 1].info;
    memcpy(&in->flags, &param->flags, sizeof(QpInputInfo) - offsetof(QpInputInfo, flags));
    return 0;
}

EXPORT int32_t InputUpdateJoin(uint32_t index)
{
    clear_msg();
    return input_valid("InputUpdateJoin", index) ? 0 : -1;
}

EXPORT uint32_t InputGetType(uint32_t index)
{
    return index >= 1 && index <= input_count ? inputs[index - 1].info.flags : 0xFFFFFFFFu;
}

EXPORT void *InputGetAdjust(uint32_t index)
{
    if (index == 0) return NULL;
    if (!input_valid("InputGetAdjust", index)) return NULL;
    return &inputs[index - 1].adjust;
}

EXPORT int32_t InputSetAdjust(uint32_t index, QpInputAdjust *param)
{
    clear_msg();
    if (!input_valid("InputSetAdjust", index)) return -1;
    inputs[index - 1].adjust = *param;
    return 0;
}

EXPORT int32_t InputRename(uint32_t index, const qchar *newName)
{
    uint8_t field[128];
    char *utf8 = utf16_to_utf8(newName);
    clear_msg();
    set_name(field, utf8);
    free(utf8);
    if (!input_valid("InputRename", index)) return -1;
    if (field[0] == 0) {
        set_msg("InputRename", "An input needs a name.");
        return -1;
    }
    for (uint32_t i = 0; i < input_count; i++) {
        if (i != index - 1 && strcmp((char *)inputs[i].info.name, (char *)field) == 0) {
            set_msg("InputRename", "Another input is already named %s.", (char *)field);
            return -1;
        }
    }
    memcpy(inputs[index - 1].info.name, field, sizeof field);
    return 0;
}

static int image_size(const unsigned char *d, size_t n, uint32_t *w, uint32_t *h);

EXPORT int32_t InputChange(uint32_t index, const qchar *refName)
{
    char *path = utf16_to_utf8(refName);
    unsigned char head[65536];
    uint32_t w, h;
    clear_msg();
    if (!input_valid("InputChange", index)) { free(path); return -1; }
    FILE *f = fopen(path, "rb");
    if (!f) {
        set_msg("InputChange", "%s: %s", path, strerror(errno));
        free(path);
        return -1;
    }
    size_t len = fread(head, 1, sizeof head, f);
    fclose(f);
    Input *in = &inputs[index - 1];
    input_set_path(in, path);
    if (image_size(head, len, &w, &h)) {
        in->info.flags = 3;
        in->info.posx = (uint16_t)w;
        in->info.posy = (uint16_t)h;
    }
    free(path);
    return 0;
}

/* ---------- simple previews (they draw nothing) ---------- */

static uint32_t last_preview;

EXPORT uint32_t SimplePreviewCreateForInput(uint32_t index, void *handle, uint32_t width, uint32_t height,
                                            uint32_t preserveAspect, uint32_t firstFrame)
{
    (void)handle; (void)width; (void)height; (void)preserveAspect; (void)firstFrame;
    clear_msg();
    return input_valid("SimplePreviewCreateForInput", index) ? ++last_preview : 0;
}

EXPORT int32_t SimplePreviewDraw(uint32_t handleID, float timeSeconds, uint32_t waitVSync, uint32_t isTouchDown)
{
    (void)handleID; (void)timeSeconds; (void)waitVSync; (void)isTouchDown;
    return 0;
}

EXPORT void SimplePreviewRedraw(uint32_t handleID) { (void)handleID; }

EXPORT void SimplePreviewClose(uint32_t handleID) { (void)handleID; }

/* ---------- time strings: [-]HH:MM:SS.mmm ---------- */

EXPORT float TimeStringToSeconds(const qchar *text)
{
    char *s = utf16_to_utf8(text), *p = s;
    double total = 0, part = 0;
    int negative = 0;
    clear_msg();
    while (*p == ' ') p++;
    if (*p == '-') { negative = 1; p++; }
    for (;;) {
        char *end;
        for (char *c = p; *c && *c != ':'; c++) if (*c == ',') *c = '.';
        part = strtod(p, &end);
        if (end == p && *p) { set_msg("TimeStringToSeconds", "%s is not a time.", s); break; }
        p = end;
        if (*p != ':') break;
        total = (total + part) * 60;
        part = 0;
        p++;
    }
    while (*p == ' ') p++;
    if (*p && !msg_pending) set_msg("TimeStringToSeconds", "%s is not a time.", s);
    free(s);
    total += part;
    return (float)(negative ? -total : total);
}

EXPORT qchar *TimeSecondsToString(float atSeconds)
{
    char text[64];
    long ms = lround(fabs((double)atSeconds) * 1000);
    snprintf(text, sizeof text, "%s%02ld:%02ld:%02ld.%03ld", atSeconds < 0 && ms > 0 ? "-" : "",
             ms / 3600000, ms / 60000 % 60, ms / 1000 % 60, ms % 1000);
    return utf8_to_utf16(text);
}

EXPORT qchar *TimeCleanString(const qchar *text) { return TimeSecondsToString(TimeStringToSeconds(text)); }

/* ---------- display objects ---------- */

static int obj_valid(const char *func, uint32_t index)
{
    if (index >= 1 && index <= obj_count) return 1;
    set_msg(func, "There is no display object %u.", index);
    return 0;
}

/* the index of the display object with this name field, or -1 */
static int obj_named(const uint8_t *field)
{
    for (uint32_t i = 0; i < obj_count; i++)
        if (strcmp((char *)objs[i].param.name, (const char *)field) == 0) return (int)i;
    return -1;
}

/* names a new object after stem, with " 2", " 3", ... when another object has that name */
static void obj_set_unique_name(Obj *o, const char *stem)
{
    char unique[300];
    snprintf(unique, sizeof unique, "%s", stem);
    for (int n = 2; ; n++) {
        uint8_t field[128];
        set_name(field, unique);
        if (obj_named(field) < 0) break;
        snprintf(unique, sizeof unique, "%s %d", stem, n);
    }
    set_name(o->param.name, unique);
}

EXPORT uint32_t DispObjAdd(uint32_t type, uint32_t oldIndex)
{
    clear_msg();
    if (type == 0 || type > 0xFF) {
        set_msg("DispObjAdd", "There is no display object type %u.", type);
        return 0;
    }
    uint32_t input = oldIndex >= 1 && oldIndex <= input_count ? oldIndex : 0;
    char *stem = input ? name_utf8(inputs[input - 1].info.name) : strdup("Object");
    Obj *o = obj_append();
    obj_set_unique_name(o, stem);
    free(stem);
    o->param.visible = (uint8_t)type;
    o->param.selected = (uint8_t)input;
    o->param.locked = 1;
    o->points[0].input = input;
    o->param.scale = wiz_set ? wiz_width : 1920;
    o->param.rotation = wiz_set ? wiz_height : 1080;
    o->param.color = 0xFFFFFFFFu;
    return obj_count;
}

EXPORT int32_t DispObjRename(uint32_t index, const qchar *newName)
{
    uint8_t field[128];
    char *utf8 = utf16_to_utf8(newName);
    clear_msg();
    set_name(field, utf8);
    free(utf8);
    if (!obj_valid("DispObjRename", index)) return -1;
    int other = obj_named(field);
    if (field[0] == 0) {
        set_msg("DispObjRename", "A display object needs a name.");
        return -1;
    }
    if (other >= 0 && (uint32_t)other != index - 1) {
        set_msg("DispObjRename", "Another display object is already named %s.", (char *)field);
        return -1;
    }
    memcpy(objs[index - 1].param.name, field, sizeof field);
    return 0;
}

/* a style file starts with "QPS1\n"; importing it names the object's style after the file */
EXPORT int32_t DispObjImportStyle(uint32_t index, const qchar *fileName, uint32_t region)
{
    char head[5];
    unsigned char block[BLOCK_SIZE];
    char *path = utf16_to_utf8(fileName);
    (void)region;
    clear_msg();
    if (!obj_valid("DispObjImportStyle", index)) { free(path); return -1; }
    FILE *f = fopen(path, "rb");
    size_t got = f ? fread(head, 1, sizeof head, f) : 0;
    got += f ? fread(block, 1, sizeof block, f) : 0;
    if (f) fclose(f);
    if (got != sizeof head + sizeof block || memcmp(head, "QPS1\n", sizeof head) != 0) {
        set_msg("DispObjImportStyle", "%s is not a style file.", path);
        free(path);
        return -1;
    }
    char stem[256];
    part_stem(path, stem, sizeof stem, 0);
    memcpy(objs[index - 1].block, block, sizeof block);
    set_name(objs[index - 1].param.tag, stem);
    free(path);
    return 0;
}

EXPORT int32_t ProjectWizGetOpts(uint32_t *mode, float *width, float *height, float *framesPerSec)
{
    clear_msg();
    if (!wiz_set) return -1;
    *mode = wiz_mode;
    *width = wiz_width;
    *height = wiz_height;
    *framesPerSec = wiz_fps;
    return 1;
}

/* wizard option bits 3 to 8: the display objects it adds, with their types */
static const struct { uint32_t bit; uint8_t type; const char *name; } wiz_objects[] = {
    { 4, 75, "Mask" }, { 8, 10, "PiP window" }, { 16, 72, "Chapter" },
    { 32, 70, "Template" }, { 64, 76, "Bitmap" }, { 128, 34, "Subtitles" },
};

/* adds the ticked objects that the project does not have yet; a PiP window shows the first picture input */
EXPORT int32_t ProjectWizSetOpts(uint32_t mode, float width, float height, float framesPerSec)
{
    clear_msg();
    wiz_set = 1;
    wiz_mode = mode;
    wiz_width = width;
    wiz_height = height;
    wiz_fps = framesPerSec;
    for (size_t w = 0; w < sizeof wiz_objects / sizeof wiz_objects[0]; w++) {
        uint32_t i, input = 0;
        if (!(mode & wiz_objects[w].bit)) continue;
        for (i = 0; i < obj_count && objs[i].param.visible != wiz_objects[w].type; i++);
        if (i < obj_count) continue;
        for (i = 0; wiz_objects[w].type == 10 && i < input_count && !input; i++)
            if (inputs[i].info.flags == 2 || inputs[i].info.flags == 3) input = i + 1;
        uint32_t id = DispObjAdd(wiz_objects[w].type, input);
        obj_set_unique_name(&objs[id - 1], wiz_objects[w].name);
    }
    return 0;
}

/* the options an input suggests: a picture gets a PiP window, a sound is kept, a medium sets the length */
EXPORT uint32_t ProjectWizScanInput(uint32_t initialID)
{
    switch (InputGetType(initialID)) {
    case 1: return 256 | 1024;
    case 2: return 8 | 256 | 1024;
    case 3: return 8;
    default: return 0;
    }
}

EXPORT uint32_t DispObjFind(const qchar *id)
{
    uint8_t wanted[128];
    char *utf8 = utf16_to_utf8(id);
    set_name(wanted, utf8);
    free(utf8);
    return (uint32_t)(obj_named(wanted) + 1);
}

EXPORT int32_t DispObjSet(uint32_t index, QpDispObjParam *param)
{
    clear_msg();
    if (!obj_valid("DispObjSet", index)) return -1;
    QpDispObjParam *p = &objs[index - 1].param, old = *p;
    *p = *param;
    memcpy(p->name, old.name, sizeof p->name);
    memcpy(p->tag, old.tag, sizeof p->tag);
    p->context = old.context;
    p->owner = old.owner;
    if (p->selected > input_count) p->selected = 0;
    return 0;
}

EXPORT void DispObjGroupChangePosSize(uint32_t index) { (void)index; }

EXPORT int32_t DispObjRemove(uint32_t index, uint32_t unLink)
{
    clear_msg();
    if (!obj_valid("DispObjRemove", index)) return -1;
    uint32_t old_count = obj_count, *new_id = calloc(obj_count + 1, sizeof(uint32_t)), kept = 0;
    for (uint32_t i = 0; i < obj_count; i++) {
        int drop = i + 1 == index || (!unLink && objs[i].param.parent_id == index);
        if (drop) { free(objs[i].bitmap); continue; }
        new_id[i + 1] = ++kept;
        objs[kept - 1] = objs[i];
    }
    obj_count = kept;
    for (uint32_t i = 0; i < obj_count; i++) {
        uint32_t parent = objs[i].param.parent_id;
        objs[i].param.parent_id = parent <= old_count ? new_id[parent] : 0;
    }
    free(new_id);
    return 0;
}

static uint32_t be16(const unsigned char *p) { return (p[0] << 8) | p[1]; }
static uint32_t be32(const unsigned char *p) { return ((uint32_t)p[0] << 24) | (p[1] << 16) | (p[2] << 8) | p[3]; }
static uint32_t le16(const unsigned char *p) { return p[0] | (p[1] << 8); }
static uint32_t le32(const unsigned char *p) { return p[0] | (p[1] << 8) | (p[2] << 16) | ((uint32_t)p[3] << 24); }

/* pixel size of a PNG, GIF, BMP or JPEG image; 0 if it is none of them */
static int image_size(const unsigned char *d, size_t n, uint32_t *w, uint32_t *h)
{
    if (n >= 24 && memcmp(d, "\x89PNG", 4) == 0) { *w = be32(d + 16); *h = be32(d + 20); return 1; }
    if (n >= 10 && memcmp(d, "GIF8", 4) == 0) { *w = le16(d + 6); *h = le16(d + 8); return 1; }
    if (n >= 26 && memcmp(d, "BM", 2) == 0) { *w = le32(d + 18); *h = (uint32_t)abs((int32_t)le32(d + 22)); return 1; }
    if (n >= 4 && d[0] == 0xFF && d[1] == 0xD8) {
        for (size_t i = 2; i + 9 < n && d[i] == 0xFF;) {
            unsigned char m = d[i + 1];
            if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC) { *h = be16(d + i + 5); *w = be16(d + i + 7); return 1; }
            i += 2 + be16(d + i + 2);
        }
    }
    return 0;
}

/* the whole file into *data; -1 with a message for func when it can't be read */
static int read_file(const char *func, const char *path, unsigned char **data, size_t *len)
{
    unsigned char chunk[65536];
    size_t got;
    FILE *f = fopen(path, "rb");
    *data = NULL;
    *len = 0;
    if (!f) {
        set_msg(func, "%s: %s", path, strerror(errno));
        return -1;
    }
    while ((got = fread(chunk, 1, sizeof chunk, f)) > 0) {
        *data = realloc(*data, *len + got);
        memcpy(*data + *len, chunk, got);
        *len += got;
    }
    fclose(f);
    return 0;
}

/* a new bitmap object of the image's pixel size that holds the image's bytes, named after stem */
static uint32_t obj_add_image(const char *stem, unsigned char *data, size_t len, uint32_t w, uint32_t h)
{
    Obj *o = obj_append();
    obj_set_unique_name(o, stem);
    o->param.visible = 76;
    o->param.locked = 1;
    o->param.scale = (float)w;
    o->param.rotation = (float)h;
    o->param.color = 0xFFFFFFFFu;
    o->bitmap = data;
    o->bitmap_len = len;
    return obj_count;
}

EXPORT uint32_t DispObjAddEImageFromFile(const qchar *name)
{
    char *path = utf16_to_utf8(name);
    uint32_t w, h;
    unsigned char *data;
    size_t len;
    clear_msg();
    if (read_file("DispObjAddEImageFromFile", path, &data, &len) != 0) {
        free(path);
        return 0;
    }
    if (!image_size(data, len, &w, &h)) {
        set_msg("DispObjAddEImageFromFile", "%s is not a PNG, GIF, BMP or JPEG image.", path);
        free(data);
        free(path);
        return 0;
    }
    /* named after the file, made unique */
    char stem[256];
    part_stem(path, stem, sizeof stem, 0);
    free(path);
    return obj_add_image(stem, data, len, w, h);
}

/* ---------- the clipboard's image, read from the CLIPBOARD selection under X11 ---------- */

#define CLIPBOARD_WAIT_MS 500

/* the next event of this type for window w; 0 when none came within CLIPBOARD_WAIT_MS */
static int x11_wait(Display *d, Window w, int type, XEvent *event)
{
    for (int ms = 0; ms < CLIPBOARD_WAIT_MS; ms += 5) {
        if (x11.check_event(d, w, type, event)) return 1;
        usleep(5000);
    }
    return 0;
}

/* the clipboard converted to target into *data (malloc'd); -1 when its owner gives none */
static int clipboard_read(Display *d, Window w, Atom target, unsigned char **data, size_t *len)
{
    Atom prop = x11.intern_atom(d, "QUICKPIPC_CLIPBOARD", False), incr = x11.intern_atom(d, "INCR", False), type;
    XEvent event;
    int format, parts = 0;
    unsigned long count, after;
    unsigned char *bytes;
    *data = NULL;
    *len = 0;
    x11.convert_selection(d, x11.intern_atom(d, "CLIPBOARD", False), target, prop, w, CurrentTime);
    if (!x11_wait(d, w, SelectionNotify, &event) || event.xselection.property == None) return -1;
    for (;;) {
        if (x11.get_property(d, w, prop, 0, LONG_MAX / 4, True, AnyPropertyType, &type, &format, &count, &after, &bytes) != Success)
            return -1;
        if (type != incr && count) {
            *data = realloc(*data, *len + count * format / 8);
            memcpy(*data + *len, bytes, count * format / 8);
            *len += count * format / 8;
        }
        if (bytes) x11.free(bytes);
        /* INCR: the data comes in parts, each a new value of the property, the last one empty */
        if (type == incr) parts = 1;
        else if (!parts || (type != None && count == 0)) return 0;
        do
            if (!x11_wait(d, w, PropertyNotify, &event)) return -1;
        while (event.xproperty.state != PropertyNewValue || event.xproperty.atom != prop);
    }
}

EXPORT uint32_t DispObjAddEImageFromClipboard(void)
{
    static const char *targets[] = { "image/png", "image/gif", "image/bmp", "image/jpeg" };
    unsigned char *data;
    size_t len;
    uint32_t w, h, id = 0;
    Display *d = x11_open();
    clear_msg();
    if (d) {
        Window window = x11.create_window(d, x11.root_window(d), 0, 0, 1, 1, 0, 0, 0);
        x11.select_input(d, window, PropertyChangeMask);
        for (size_t t = 0; !id && t < sizeof targets / sizeof targets[0]; t++) {
            if (clipboard_read(d, window, x11.intern_atom(d, targets[t], False), &data, &len) == 0 && image_size(data, len, &w, &h))
                id = obj_add_image("Clipboard image", data, len, w, h);
            else
                free(data);
        }
        x11.close(d);
    }
    if (!id) set_msg("DispObjAddEImageFromClipboard", "The clipboard holds no PNG, GIF, BMP or JPEG image.");
    return id;
}

/* ---------- adding media files as inputs ---------- */

/* a new input for the file: an image's kind and size come from its header, a sound's from its extension */
static uint32_t input_add_file(const char *path, uint8_t level, const char *name)
{
    static const char *sounds[] = { ".mp3", ".wav", ".ogg", ".flac", ".m4a", ".aac", ".wma" };
    unsigned char head[65536];
    uint32_t w, h;
    FILE *f = fopen(path, "rb");
    if (!f) {
        set_msg("InputAdd", "%s: %s", path, strerror(errno));
        return 0;
    }
    size_t len = fread(head, 1, sizeof head, f);
    fclose(f);
    char unique[300];
    snprintf(unique, sizeof unique, "%s", name);
    for (int n = 2; input_named(unique); n++) snprintf(unique, sizeof unique, "%s %d", name, n);
    Input *in = input_append();
    set_name(in->info.name, unique);
    input_set_path(in, path);
    in->info.level = level;
    in->info.flags = 2;
    const char *ext = strrchr(file_base(path), '.');
    for (size_t i = 0; ext && i < sizeof sounds / sizeof sounds[0]; i++)
        if (strcasecmp(ext, sounds[i]) == 0) in->info.flags = 1;
    if (image_size(head, len, &w, &h)) {
        in->info.flags = 3;
        in->info.posx = (uint16_t)w;
        in->info.posy = (uint16_t)h;
    }
    return input_count;
}

static int compare_paths(const void *a, const void *b) { return strcmp(*(char *const *)a, *(char *const *)b); }

/* the files of the folder that are numbered parts of the same medium as path (same stem and extension), sorted */
static int media_parts(const char *path, char ***parts)
{
    char folder[4096], stem[256], other[256];
    const char *ext = strrchr(file_base(path), '.');
    int count = 0;
    struct dirent *entry;
    snprintf(folder, sizeof folder, "%.*s", (int)(file_base(path) - path), path);
    part_stem(path, stem, sizeof stem, 1);
    *parts = NULL;
    DIR *dir = opendir(folder[0] ? folder : ".");
    if (!dir || !stem[0]) { if (dir) closedir(dir); return 0; }
    while ((entry = readdir(dir))) {
        const char *oext = strrchr(entry->d_name, '.');
        part_stem(entry->d_name, other, sizeof other, 1);
        if (strcmp(other, stem) != 0 || (ext == NULL) != (oext == NULL) || (ext && strcmp(ext, oext) != 0)) continue;
        *parts = realloc(*parts, (count + 1) * sizeof **parts);
        if (asprintf(&(*parts)[count], "%s%s", folder, entry->d_name) >= 0) count++;
    }
    closedir(dir);
    qsort(*parts, count, sizeof **parts, compare_paths);
    return count;
}

EXPORT uint32_t InputAdd(const qchar *refName)
{
    char *path = utf16_to_utf8(refName), stem[256];
    clear_msg();
    part_stem(path, stem, sizeof stem, 0);
    uint32_t id = input_add_file(path, 1, stem);
    free(path);
    return id;
}

/* 1 when the folder holds further numbered parts of the file's medium */
EXPORT int32_t InputCheckMultiPart(const qchar *refName)
{
    char *path = utf16_to_utf8(refName), **parts;
    int count = media_parts(path, &parts);
    for (int i = 0; i < count; i++) free(parts[i]);
    free(parts);
    free(path);
    return count > 1 ? 1 : 0;
}

/* the first part becomes the input; each further part is joined to it */
EXPORT uint32_t InputAddMultiPart(const qchar *refName)
{
    char *path = utf16_to_utf8(refName), **parts, stem[256], name[300];
    clear_msg();
    int count = media_parts(path, &parts);
    uint32_t id = 0;
    if (count < 2) {
        part_stem(path, stem, sizeof stem, 0);
        id = input_add_file(path, 1, stem);
    } else {
        part_stem(path, stem, sizeof stem, 1);
        id = input_add_file(parts[0], 1, stem);
        for (int i = 1; id && i < count; i++) {
            snprintf(name, sizeof name, "%s part %d", stem, i + 1);
            uint32_t part = input_add_file(parts[i], (uint8_t)id, name);
            if (part) inputs[part - 1].info.flags = 0;
        }
        if (id) inputs[id - 1].info.order = (uint8_t)(count - 1);
    }
    for (int i = 0; i < count; i++) free(parts[i]);
    free(parts);
    free(path);
    return id;
}

/* ---------- templates: inputs and display objects of a project, as a text file ----------
 *   QuickPIP template 1
 *   input   NAME  KIND
 *   object  NAME  TYPE  TEMPLATE-INPUT(1..N, 0 none)  X  Y  WIDTH  HEIGHT  ACTIVE
 */
static const char template_magic[] = "QuickPIP template 1";

typedef struct { char *name; uint32_t id; uint8_t kind; } TplInput;
typedef struct { char *name; uint32_t id; QpDispObjParam param; } TplObj;

static char *tpl_path;
static TplInput *tpl_inputs;
static TplObj *tpl_objs;
static uint32_t tpl_input_count, tpl_obj_count;

static void template_clear(void)
{
    for (uint32_t i = 0; i < tpl_input_count; i++) free(tpl_inputs[i].name);
    for (uint32_t i = 0; i < tpl_obj_count; i++) free(tpl_objs[i].name);
    free(tpl_inputs); free(tpl_objs); free(tpl_path);
    tpl_inputs = NULL; tpl_objs = NULL; tpl_path = NULL;
    tpl_input_count = tpl_obj_count = 0;
}

EXPORT int32_t TemplateExportOpen(const qchar *fileName)
{
    char *path = utf16_to_utf8(fileName);
    clear_msg();
    template_clear();
    FILE *f = fopen(path, "a");
    if (!f) {
        set_msg("TemplateExportOpen", "%s can't be written: %s", path, strerror(errno));
        free(path);
        return -1;
    }
    fclose(f);
    tpl_path = path;
    return 1;
}

EXPORT int32_t TemplateExportAddInput(uint32_t inputID, const qchar *name)
{
    clear_msg();
    if (!tpl_path || !input_valid("TemplateExportAddInput", inputID)) return -1;
    tpl_inputs = realloc(tpl_inputs, (tpl_input_count + 1) * sizeof *tpl_inputs);
    tpl_inputs[tpl_input_count++] = (TplInput){ utf16_to_utf8(name), inputID, inputs[inputID - 1].info.flags };
    return 0;
}

EXPORT int32_t TemplateExportAddDispObj(uint32_t inputID, const qchar *name)
{
    clear_msg();
    if (!tpl_path || !obj_valid("TemplateExportAddDispObj", inputID)) return -1;
    tpl_objs = realloc(tpl_objs, (tpl_obj_count + 1) * sizeof *tpl_objs);
    tpl_objs[tpl_obj_count++] = (TplObj){ utf16_to_utf8(name), inputID, objs[inputID - 1].param };
    return 0;
}

EXPORT void TemplateExportClose(void)
{
    clear_msg();
    FILE *f = tpl_path ? fopen(tpl_path, "w") : NULL;
    if (!f) {
        if (tpl_path) set_msg("TemplateExportClose", "%s can't be written: %s", tpl_path, strerror(errno));
        template_clear();
        return;
    }
    locale_t c_locale = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    locale_t old = uselocale(c_locale);
    fprintf(f, "%s\n", template_magic);
    for (uint32_t i = 0; i < tpl_input_count; i++) fprintf(f, "input\t%s\t%u\n", tpl_inputs[i].name, tpl_inputs[i].kind);
    for (uint32_t i = 0; i < tpl_obj_count; i++) {
        QpDispObjParam *p = &tpl_objs[i].param;
        uint32_t slot = 0;
        for (uint32_t s = 0; s < tpl_input_count && !slot; s++) if (tpl_inputs[s].id == p->selected) slot = s + 1;
        fprintf(f, "object\t%s\t%u\t%u\t%g\t%g\t%g\t%g\t%u\n", tpl_objs[i].name, p->visible, slot, p->posx, p->posy, p->scale,
                p->rotation, p->locked);
    }
    uselocale(old);
    freelocale(c_locale);
    if (fclose(f) != 0) set_msg("TemplateExportClose", "%s can't be written.", tpl_path);
    template_clear();
}

/* the project input proposed for a template input: the one with its name and kind */
static uint32_t template_proposal(const TplInput *t)
{
    uint32_t id = input_named(t->name);
    return id && inputs[id - 1].info.flags == t->kind ? id : 0;
}

EXPORT int32_t TemplateImportApply(void);

EXPORT int32_t TemplateImportLoad(const qchar *fileName, uint32_t index, uint32_t doApply)
{
    char *path = utf16_to_utf8(fileName), *fl[16];
    size_t cap = 4096;
    char *line = malloc(cap);
    int ok;
    (void)index;
    clear_msg();
    template_clear();
    FILE *f = fopen(path, "r");
    ok = f && getline(&line, &cap, f) >= 0 && strncmp(line, template_magic, sizeof template_magic - 1) == 0;
    locale_t c_locale = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    locale_t old = uselocale(c_locale);
    while (ok && getline(&line, &cap, f) >= 0) {
        int n = split_tabs(line, fl, 16);
        if (strcmp(fl[0], "input") == 0 && n >= 3) {
            tpl_inputs = realloc(tpl_inputs, (tpl_input_count + 1) * sizeof *tpl_inputs);
            tpl_inputs[tpl_input_count] = (TplInput){ strdup(fl[1]), 0, (uint8_t)atoi(fl[2]) };
            tpl_inputs[tpl_input_count].id = template_proposal(&tpl_inputs[tpl_input_count]);
            tpl_input_count++;
        } else if (strcmp(fl[0], "object") == 0 && n >= 9) {
            TplObj o = { strdup(fl[1]), 0, { .visible = (uint8_t)atoi(fl[2]) } };
            o.id = (uint32_t)atoi(fl[3]);
            o.param.posx = strtof(fl[4], NULL);
            o.param.posy = strtof(fl[5], NULL);
            o.param.scale = strtof(fl[6], NULL);
            o.param.rotation = strtof(fl[7], NULL);
            o.param.locked = (uint8_t)atoi(fl[8]);
            tpl_objs = realloc(tpl_objs, (tpl_obj_count + 1) * sizeof *tpl_objs);
            tpl_objs[tpl_obj_count++] = o;
        } else if (fl[0][0] != 0) {
            ok = 0;
        }
    }
    uselocale(old);
    freelocale(c_locale);
    if (f) fclose(f);
    free(line);
    if (!ok) {
        set_msg("TemplateImportLoad", "%s is not a QuickPIP template.", path);
        free(path);
        template_clear();
        return -1;
    }
    tpl_path = path;
    return doApply ? TemplateImportApply() : 1;
}

EXPORT uint32_t TemplateImportGetInputCount(void) { return tpl_input_count; }

EXPORT qchar *TemplateImportGetInputName(uint32_t index)
{
    return utf8_to_utf16(index < tpl_input_count ? tpl_inputs[index].name : "");
}

EXPORT uint32_t TemplateImportGetInputType(uint32_t index) { return index < tpl_input_count ? tpl_inputs[index].kind : 0; }

EXPORT uint32_t TemplateImportGetInputID(uint32_t index) { return index < tpl_input_count ? tpl_inputs[index].id : 0; }

EXPORT int32_t TemplateImportSetInputID(uint32_t index, uint32_t inputID)
{
    clear_msg();
    if (index >= tpl_input_count) {
        set_msg("TemplateImportSetInputID", "The template has no input %u.", index);
        return -1;
    }
    tpl_inputs[index].id = inputID <= input_count ? inputID : 0;
    return 0;
}

EXPORT uint32_t TemplateImportCreateSimplePreview(void *handle, uint32_t width, uint32_t height)
{
    (void)handle; (void)width; (void)height;
    return ++last_preview;
}

/* adds the template's objects, each showing the project input its template input was assigned to */
EXPORT int32_t TemplateImportApply(void)
{
    clear_msg();
    if (!tpl_path) {
        set_msg("TemplateImportApply", "No template is loaded.");
        return -1;
    }
    for (uint32_t i = 0; i < tpl_obj_count; i++) {
        TplObj *t = &tpl_objs[i];
        uint32_t input = t->id >= 1 && t->id <= tpl_input_count ? tpl_inputs[t->id - 1].id : 0;
        Obj *o = obj_append();
        obj_set_unique_name(o, t->name);
        o->param.visible = t->param.visible;
        o->param.selected = (uint8_t)input;
        o->param.posx = t->param.posx;
        o->param.posy = t->param.posy;
        o->param.scale = t->param.scale;
        o->param.rotation = t->param.rotation;
        o->param.locked = t->param.locked;
        o->param.color = 0xFFFFFFFFu;
    }
    return 0;
}

EXPORT void TemplateImportEnd(void) { template_clear(); }

/* ---------- display objects: name, type, style block, styles ---------- */

EXPORT qchar *DispObjGetName(uint32_t index)
{
    return name_utf16(index >= 1 && index <= obj_count ? objs[index - 1].param.name : NULL);
}

EXPORT uint32_t DispObjGetType(uint32_t index) { return index >= 1 && index <= obj_count ? objs[index - 1].param.visible : 0; }

EXPORT void *DispObjGetParam(uint32_t index)
{
    if (index == 0 || !obj_valid("DispObjGetParam", index)) return NULL;
    return objs[index - 1].block;
}

EXPORT int32_t DispObjSetParam(uint32_t index, void *param)
{
    clear_msg();
    if (!obj_valid("DispObjSetParam", index)) return -1;
    memcpy(objs[index - 1].block, param, objs[index - 1].param.visible == 10 ? PIP_OPTIONS_SIZE : BLOCK_SIZE);
    return 0;
}

EXPORT int32_t DispObjExportStyle(uint32_t index, const qchar *fileName)
{
    char *path = utf16_to_utf8(fileName);
    clear_msg();
    if (!obj_valid("DispObjExportStyle", index)) { free(path); return -1; }
    FILE *f = fopen(path, "wb");
    if (!f || fwrite("QPS1\n", 1, 5, f) != 5 || fwrite(objs[index - 1].block, 1, BLOCK_SIZE, f) != BLOCK_SIZE) {
        set_msg("DispObjExportStyle", "%s can't be written: %s", path, strerror(errno));
        if (f) fclose(f);
        free(path);
        return -1;
    }
    fclose(f);
    char stem[256];
    part_stem(path, stem, sizeof stem, 0);
    set_name(objs[index - 1].param.tag, stem);
    free(path);
    return 0;
}

/* the style files of a folder (those that start with "QPS1\n"), by name */
static char **style_names;
static int style_count;

EXPORT int32_t DispObjListStyleInit(uint32_t index, const qchar *stylesDir)
{
    char *dir = utf16_to_utf8(stylesDir), path[4400], head[5], stem[256];
    struct dirent *entry;
    (void)index;
    for (int i = 0; i < style_count; i++) free(style_names[i]);
    free(style_names);
    style_names = NULL;
    style_count = 0;
    DIR *d = opendir(dir);
    while (d && (entry = readdir(d))) {
        snprintf(path, sizeof path, "%s/%s", dir, entry->d_name);
        FILE *f = fopen(path, "rb");
        size_t got = f ? fread(head, 1, sizeof head, f) : 0;
        if (f) fclose(f);
        if (got != sizeof head || memcmp(head, "QPS1\n", sizeof head) != 0) continue;
        part_stem(entry->d_name, stem, sizeof stem, 0);
        style_names = realloc(style_names, (style_count + 1) * sizeof *style_names);
        style_names[style_count++] = strdup(stem);
    }
    if (d) closedir(d);
    free(dir);
    qsort(style_names, style_count, sizeof *style_names, compare_paths);
    return style_count;
}

EXPORT qchar *DispObjListStyleGet(uint32_t ownerID)
{
    return utf8_to_utf16((int)ownerID < style_count ? style_names[ownerID] : "");
}

/* ---------- display objects: the embedded bitmap ---------- */

EXPORT int32_t DispObjBitmapClear(uint32_t index)
{
    clear_msg();
    if (!obj_valid("DispObjBitmapClear", index)) return -1;
    free(objs[index - 1].bitmap);
    objs[index - 1].bitmap = NULL;
    objs[index - 1].bitmap_len = 0;
    return 0;
}

EXPORT int32_t DispObjBitmapImport(uint32_t index, const qchar *fileName)
{
    char *path = utf16_to_utf8(fileName);
    unsigned char *data;
    size_t len;
    clear_msg();
    if (!obj_valid("DispObjBitmapImport", index) || read_file("DispObjBitmapImport", path, &data, &len) != 0) {
        free(path);
        return -1;
    }
    free(path);
    free(objs[index - 1].bitmap);
    objs[index - 1].bitmap = data;
    objs[index - 1].bitmap_len = len;
    return 0;
}

/* 1 when the object has no bitmap to write */
EXPORT int32_t DispObjBitmapExport(uint32_t index, const qchar *fileName)
{
    char *path = utf16_to_utf8(fileName);
    clear_msg();
    if (!obj_valid("DispObjBitmapExport", index)) { free(path); return -1; }
    Obj *o = &objs[index - 1];
    if (!o->bitmap_len) { free(path); return 1; }
    FILE *f = fopen(path, "wb");
    if (!f || fwrite(o->bitmap, 1, o->bitmap_len, f) != o->bitmap_len) {
        set_msg("DispObjBitmapExport", "%s can't be written: %s", path, strerror(errno));
        if (f) fclose(f);
        free(path);
        return -1;
    }
    fclose(f);
    free(path);
    return 0;
}

EXPORT uint8_t DispObjBitmapGetOptions(uint32_t index) { return index >= 1 && index <= obj_count ? objs[index - 1].bitmap_options : 0; }

EXPORT int32_t DispObjBitmapSetOptions(uint32_t index, uint8_t bmpFlags)
{
    clear_msg();
    if (!obj_valid("DispObjBitmapSetOptions", index)) return -1;
    objs[index - 1].bitmap_options = bmpFlags;
    return 0;
}

EXPORT uint32_t DispObjBitmapSimplePreview(uint32_t index, void *handle, uint32_t width, uint32_t height)
{
    (void)handle; (void)width; (void)height;
    clear_msg();
    return obj_valid("DispObjBitmapSimplePreview", index) ? ++last_preview : 0;
}

EXPORT uint32_t SimplePreviewCreateForDispObj(uint32_t index, void *handle, uint32_t width, uint32_t height, uint32_t preserveAspect)
{
    (void)handle; (void)width; (void)height; (void)preserveAspect;
    clear_msg();
    return obj_valid("SimplePreviewCreateForDispObj", index) ? ++last_preview : 0;
}

/* ---------- change points of a display object (index 0 is its first point) ---------- */

static ChangePoint *point_of(const char *func, uint32_t obj, uint32_t index)
{
    if (!obj_valid(func, obj)) return NULL;
    if (index >= objs[obj - 1].point_count) {
        set_msg(func, "The display object has no change point %u.", index);
        return NULL;
    }
    return &objs[obj - 1].points[index];
}

EXPORT uint32_t TimelineDispObjGetCount(uint32_t cconst) { return cconst >= 1 && cconst <= obj_count ? objs[cconst - 1].point_count : 0; }

EXPORT float TimelineDispObjGetStart(uint32_t cconst, uint32_t index)
{
    ChangePoint *pt = index == 0xFFFFFFFFu ? NULL : point_of("TimelineDispObjGetStart", cconst, index);
    return pt ? pt->start : 0;
}

/* moves a point within its neighbours */
EXPORT int32_t TimelineDispObjSetStart(uint32_t cconst, uint32_t index, float seconds)
{
    clear_msg();
    ChangePoint *pt = point_of("TimelineDispObjSetStart", cconst, index);
    if (!pt) return -1;
    Obj *o = &objs[cconst - 1];
    if (index == 0 || seconds <= o->points[index - 1].start || (index + 1 < o->point_count && seconds >= o->points[index + 1].start)) {
        set_msg("TimelineDispObjSetStart", index == 0 ? "The first change point stays at the start." :
                "A change point must stay between the points before and after it.");
        return -1;
    }
    pt->start = seconds;
    return 0;
}

/* moves a point and all the points after it */
EXPORT int32_t TimelineDispObjShift(uint32_t cconst, uint32_t index, float delta)
{
    clear_msg();
    if (!point_of("TimelineDispObjShift", cconst, index)) return -1;
    Obj *o = &objs[cconst - 1];
    if (index == 0 || o->points[index].start + delta <= o->points[index - 1].start) {
        set_msg("TimelineDispObjShift", "The change points can't move before the point ahead of them.");
        return -1;
    }
    for (uint32_t i = index; i < o->point_count; i++) o->points[i].start += delta;
    return 0;
}

EXPORT uint32_t TimelineDispObjAdd(uint32_t cconst, float seconds)
{
    clear_msg();
    if (!obj_valid("TimelineDispObjAdd", cconst)) return 0;
    Obj *o = &objs[cconst - 1];
    uint32_t at = 0;
    while (at < o->point_count && o->points[at].start < seconds) at++;
    if (at == 0 || (at < o->point_count && o->points[at].start == seconds) || o->point_count == MAX_POINTS) {
        set_msg("TimelineDispObjAdd", "A change point needs a time of its own after the first point.");
        return 0;
    }
    memmove(&o->points[at + 1], &o->points[at], (o->point_count - at) * sizeof(ChangePoint));
    o->points[at] = o->points[at - 1];
    o->points[at].start = seconds;
    o->points[at].changed = 0;
    o->point_count++;
    return at;
}

EXPORT int32_t TimelineDispObjRemove(uint32_t cconst, uint32_t index)
{
    clear_msg();
    if (!point_of("TimelineDispObjRemove", cconst, index)) return -1;
    Obj *o = &objs[cconst - 1];
    if (index == 0) {
        set_msg("TimelineDispObjRemove", "The first change point can't be removed.");
        return -1;
    }
    memmove(&o->points[index], &o->points[index + 1], (o->point_count - index - 1) * sizeof(ChangePoint));
    o->point_count--;
    return 0;
}

EXPORT uint32_t TimelineDispObjGetInput(uint32_t cconst, uint32_t index)
{
    ChangePoint *pt = point_of("TimelineDispObjGetInput", cconst, index);
    return pt ? (pt->input ? pt->input : objs[cconst - 1].param.selected) : 0;
}

EXPORT uint32_t TimelineDispObjGetChanged(uint32_t cconst, uint32_t index)
{
    ChangePoint *pt = point_of("TimelineDispObjGetChanged", cconst, index);
    return pt ? pt->changed : 0;
}

/* field holds the properties that change at the point */
EXPORT int32_t TimelineDispObjSetChanged(uint32_t cconst, uint32_t index, uint32_t field, uint32_t flags)
{
    (void)flags;
    clear_msg();
    ChangePoint *pt = point_of("TimelineDispObjSetChanged", cconst, index);
    if (!pt) return -1;
    pt->changed = field;
    return 0;
}

/* ---------- project length and main preview (a clock; it draws nothing) ---------- */

EXPORT float ProjectGetLength(uint32_t forUserSelection)
{
    float length = 0;
    (void)forUserSelection;
    for (uint32_t i = 0; i < input_count; i++) {
        QpInputInfo *in = &inputs[i].info;
        float end = in->offset + (in->duration > in->start_time ? in->duration - in->start_time : in->width);
        if (end > length) length = end;
    }
    return length;
}

static float preview_length, preview_position;
static int preview_running;
static struct timespec preview_started;

static float preview_now(void)
{
    struct timespec now;
    if (!preview_running) return preview_position;
    clock_gettime(CLOCK_MONOTONIC, &now);
    float t = preview_position + (now.tv_sec - preview_started.tv_sec) + (now.tv_nsec - preview_started.tv_nsec) / 1e9f;
    if (t >= preview_length) {
        preview_running = 0;
        preview_position = t = preview_length;
    }
    return t;
}

EXPORT int32_t MainPreviewInit(void *handle, uint32_t width, uint32_t height, uint32_t bkgColor, uint32_t timelineSource,
                               float durationSeconds, uint32_t saveWhileRendering, uint32_t audioOnly)
{
    (void)handle; (void)width; (void)height; (void)bkgColor; (void)timelineSource; (void)saveWhileRendering; (void)audioOnly;
    clear_msg();
    preview_position = preview_now();
    preview_running = 0;
    preview_length = durationSeconds > 0 ? durationSeconds : ProjectGetLength(0);
    if (preview_position > preview_length) preview_position = preview_length;
    return 0;
}

EXPORT void MainPreviewRedraw(void) { recovery_update(); }

EXPORT void MainPreviewRun(float startSeconds, float framesPerSecond, uint32_t level)
{
    (void)framesPerSecond; (void)level;
    preview_position = startSeconds >= 0 && startSeconds < preview_length ? startSeconds : 0;
    clock_gettime(CLOCK_MONOTONIC, &preview_started);
    preview_running = preview_length > 0;
}

EXPORT void MainPreviewStop(void)
{
    preview_position = preview_now();
    preview_running = 0;
}

EXPORT uint32_t MainPreviewIsRunning(void)
{
    preview_now();
    return preview_running ? 1 : 0;
}

EXPORT float MainPreviewGetTime(void) { return preview_now(); }

/* ---------- export: the renderer is not rebuilt ----------
 * The output file receives the bytes of the project's main input while the export time runs from
 * start to end, ten times faster than real time; stopping removes the partial file. */
#define EXPORT_SPEED 10.0f

static struct {
    FILE *out, *source;
    char *path;
    long size, copied;
    float start, end, now;
    int running;
    struct timespec started;
} render;

static void render_close(int keep)
{
    if (render.source) fclose(render.source);
    if (render.out) fclose(render.out);
    if (!keep && render.path) unlink(render.path);
    render.source = render.out = NULL;
    render.running = 0;
}

static float render_now(void)
{
    struct timespec now;
    if (!render.running) return render.now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    render.now = render.start + EXPORT_SPEED * ((now.tv_sec - render.started.tv_sec) + (now.tv_nsec - render.started.tv_nsec) / 1e9f);
    if (render.now > render.end) render.now = render.end;
    long target = render.end > render.start ? (long)(render.size * (double)(render.now - render.start) / (render.end - render.start)) : render.size;
    char chunk[65536];
    while (render.copied < target) {
        size_t want = target - render.copied < (long)sizeof chunk ? (size_t)(target - render.copied) : sizeof chunk;
        size_t got = fread(chunk, 1, want, render.source);
        if (got == 0 || fwrite(chunk, 1, got, render.out) != got) { render.copied = target; break; }
        render.copied += got;
    }
    if (render.now >= render.end) render_close(1);
    return render.now;
}

EXPORT int32_t OutputHandlerCreate(const qchar *fileName, uint32_t exportMode, uint32_t imageWidth, uint32_t imageHeight,
                                   float framesPerSecond, float ratio, uint32_t audioChannels, uint32_t audioRate,
                                   uint32_t videoBitRate, uint32_t audioBitRate, uint32_t level, float startSeconds, float endSeconds)
{
    (void)exportMode; (void)ratio; (void)audioChannels; (void)audioRate; (void)videoBitRate; (void)audioBitRate; (void)level;
    clear_msg();
    if (render.running) render_close(0);
    free(render.path);
    render.path = utf16_to_utf8(fileName);
    float length = ProjectGetLength(0);
    if (endSeconds > length) endSeconds = length;
    if (startSeconds < 0) startSeconds = 0;
    if (imageWidth == 0 || imageHeight == 0 || framesPerSecond <= 0) {
        set_msg("OutputHandlerCreate", "The picture size %ux%u at %g frames per second can't be exported.", imageWidth, imageHeight, framesPerSecond);
        return -1;
    }
    if (startSeconds >= endSeconds) {
        set_msg("OutputHandlerCreate", "There is nothing to export between %g s and %g s.", startSeconds, endSeconds);
        return -1;
    }
    uint32_t main = 0;
    for (uint32_t i = 0; i < input_count && !main; i++)
        if (inputs[i].info.level == 1 && inputs[i].info.flags != 0) main = i + 1;
    if (!main || !(render.source = fopen(inputs[main - 1].path, "rb"))) {
        set_msg("OutputHandlerCreate", "The main input's file %s can't be read.", main ? inputs[main - 1].path : "(none)");
        return -1;
    }
    fseek(render.source, 0, SEEK_END);
    render.size = ftell(render.source);
    rewind(render.source);
    if (!(render.out = fopen(render.path, "wb"))) {
        set_msg("OutputHandlerCreate", "%s can't be written: %s", render.path, strerror(errno));
        render_close(1);
        return -1;
    }
    render.copied = 0;
    render.start = render.now = startSeconds;
    render.end = endSeconds;
    render.running = 1;
    clock_gettime(CLOCK_MONOTONIC, &render.started);
    return 0;
}

EXPORT float OutputHandlerGetTime(void) { return render_now(); }

EXPORT uint32_t OutputHandlerIsRunning(void)
{
    render_now();
    return render.running ? 1 : 0;
}

EXPORT void OutputHandlerStop(void)
{
    render_now();
    if (render.running) render_close(0);
}

EXPORT int32_t MainPreviewInitForRender(void *handle, uint32_t width, uint32_t height)
{
    (void)handle; (void)width; (void)height;
    return 0;
}

EXPORT void RenderEnd(void)
{
    if (render.running) render_close(0);
    free(render.path);
    render.path = NULL;
}

/* ---------- the timeline view: it draws nothing but keeps its geometry ----------
 * One row of TIMELINE_ROW pixels per display object from the first row shown; the view's width
 * spans 1/zoom seconds from its left time. */
#define TIMELINE_ROW 20

static struct { uint32_t width, height, first_row, selected_obj, selected_item; float left, zoom; } view = { .zoom = 1 };

EXPORT int32_t TimelineViewInit(void *handle, uint32_t width, uint32_t height)
{
    (void)handle;
    view.width = width;
    view.height = height;
    return 0;
}

EXPORT void TimelineViewEnd(void) { view.width = view.height = 0; }

EXPORT void TimelineViewRefresh(uint32_t finishEditMode) { (void)finishEditMode; }

EXPORT uint32_t TimelineViewGetMaxY(void)
{
    uint32_t rows = view.height / TIMELINE_ROW;
    return obj_count > rows ? obj_count - rows : 0;
}

EXPORT void TimelineViewSetPosition(float posX, uint32_t newY, float zoom)
{
    view.left = posX;
    view.first_row = newY;
    view.zoom = zoom > 0 ? zoom : 1;
}

/* the object of the row at y and its change point at the time at x; < 0 when no object is there */
EXPORT int32_t TimelineViewFindXY(uint32_t x, uint32_t y, uint32_t *idObj, uint32_t *idItem, float *atSeconds)
{
    uint32_t obj = view.first_row + y / TIMELINE_ROW + 1;
    *atSeconds = view.width ? view.left + (float)x / (view.width * view.zoom) : -1;
    *idObj = 0;
    *idItem = 0xFFFFFFFFu;
    if (obj > obj_count || x >= view.width || y >= view.height) return -1;
    *idObj = obj;
    for (uint32_t i = 0; i < objs[obj - 1].point_count && objs[obj - 1].points[i].start <= *atSeconds; i++) *idItem = i;
    return 0;
}

EXPORT void TimelineViewSetSelection(uint32_t inputID, uint32_t objID)
{
    view.selected_obj = inputID;
    view.selected_item = objID;
}

EXPORT qchar *InputGetName(uint32_t index)
{
    return name_utf16(index >= 1 && index <= input_count ? inputs[index - 1].info.name : NULL);
}

EXPORT float InputGetOffset(uint32_t index) { return index >= 1 && index <= input_count ? inputs[index - 1].info.offset : 0; }
