/*
 * QuickPIPc.dll stand-in.
 *
 * This is NOT the product's engine. The real QuickPIPc.dll (project model,
 * renderer, previews, export) can't be had, so this plain C library exports
 * the functions that the C# program calls, with the least real behaviour:
 * it keeps a project in memory, reads and writes it in a plain text project
 * file of its own, and keeps a recovery copy at each undo point that a normal
 * exit removes. It draws nothing. It is built with gcc into an ELF shared
 * library named QuickPIPc.dll, which Mono loads through [DllImport].
 *
 * Conventions of the callers: ids are 1..N and 0 means none or failure;
 * counts return N+1; a returned string is a fresh malloc'd UTF-16 copy;
 * names in struct char[] fields are Latin-1, one byte per character.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <locale.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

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
    QpInputInfo info;
    char *path;                 /* UTF-8 */
} Input;

typedef struct {
    QpDispObjParam param;
} Obj;

static Input *inputs;
static uint32_t input_count;
static Obj *objs;
static uint32_t obj_count;

static char data_dir[4096];
static int recovery_found;
static uint32_t media_lib_flags;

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

/* ---------- project model ---------- */

static void project_clear(void)
{
    for (uint32_t i = 0; i < input_count; i++) free(inputs[i].path);
    free(inputs);
    free(objs);
    inputs = NULL; objs = NULL;
    input_count = obj_count = 0;
}

static Input *input_append(void)
{
    inputs = realloc(inputs, (input_count + 1) * sizeof(Input));
    Input *in = &inputs[input_count++];
    memset(in, 0, sizeof *in);
    in->path = strdup("");
    return in;
}

static Obj *obj_append(void)
{
    objs = realloc(objs, (obj_count + 1) * sizeof(Obj));
    Obj *o = &objs[obj_count++];
    memset(o, 0, sizeof *o);
    return o;
}

/*
 * Project file (plain text, UTF-8, one item a line, fields separated by tabs):
 *   QuickPIP project 1
 *   input   NAME  PATH  KIND  LEVEL  WIDTHpx  HEIGHTpx  LENGTHs  TRIM-IN  TRIM-OUT  OFFSET
 *   object  NAME  TYPE  INPUT-ID  X  Y  WIDTH  HEIGHT  ACTIVE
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
        fprintf(f, "input\t%s\t%s\t%u\t%u\t%u\t%u\t%g\t%g\t%g\t%g\n", name, inputs[i].path, in->flags, in->level,
                in->posx, in->posy, in->width, in->start_time, in->duration, in->offset);
        free(name);
    }
    for (uint32_t i = 0; i < obj_count; i++) {
        QpDispObjParam *p = &objs[i].param;
        char *name = name_utf8(p->name);
        fprintf(f, "object\t%s\t%u\t%u\t%g\t%g\t%g\t%g\t%u\n", name, p->visible, p->selected,
                p->posx, p->posy, p->scale, p->rotation, p->locked);
        free(name);
    }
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
    char line[8192];
    char *fl[16];
    int ok = 1;
    if (!fgets(line, sizeof line, f) || strncmp(line, magic, sizeof magic - 1) != 0) return -1;
    locale_t c_locale = newlocale(LC_NUMERIC_MASK, "C", (locale_t)0);
    locale_t old = uselocale(c_locale);
    project_clear();
    while (ok && fgets(line, sizeof line, f)) {
        int n = split_tabs(line, fl, 16);
        if (strcmp(fl[0], "input") == 0 && n >= 11) {
            Input *in = input_append();
            set_name(in->info.name, fl[1]);
            free(in->path);
            in->path = strdup(fl[2]);
            in->info.flags = (uint8_t)atoi(fl[3]);
            in->info.level = (uint8_t)atoi(fl[4]);
            in->info.posx = (uint16_t)atoi(fl[5]);
            in->info.posy = (uint16_t)atoi(fl[6]);
            in->info.width = strtof(fl[7], NULL);
            in->info.start_time = strtof(fl[8], NULL);
            in->info.duration = strtof(fl[9], NULL);
            in->info.offset = strtof(fl[10], NULL);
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
        } else if (fl[0][0] != 0) {
            ok = 0;
        }
    }
    uselocale(old);
    freelocale(c_locale);
    if (!ok) { project_clear(); return -1; }
    return 0;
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
    project_clear();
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
    r = project_read(f);
    fclose(f);
    if (r != 0) set_msg("ProjectOpen", "%s is not a QuickPIP project.", path);
    free(path);
    return r == 0 ? 1 : -1;
}

EXPORT void ProjectSetUndoPoint(void)
{
    clear_msg();
    if (data_dir[0] && project_save_file(recovery_path()) != 0)
        set_msg("ProjectSetUndoPoint", "The recovery copy could not be written.");
}

/* ---------- exported: inputs and display objects ---------- */

EXPORT uint32_t InputCount(void) { return input_count + 1; }

EXPORT void *InputGetMain(uint32_t index)
{
    if (index == 0) return NULL;
    if (index > input_count) {
        set_msg("InputGetMain", "There is no input %u.", index);
        return NULL;
    }
    return &inputs[index - 1].info;
}

EXPORT uint32_t DispObjCount(void) { return obj_count + 1; }

EXPORT void *DispObjGet(uint32_t index)
{
    if (index == 0) return NULL;
    if (index > obj_count) {
        set_msg("DispObjGet", "There is no display object %u.", index);
        return NULL;
    }
    return &objs[index - 1].param;
}
