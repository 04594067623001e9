/* Stand-in for Netapi32.dll (Windows network management API): NetShareEnum (level 1), NetSessionEnum
 * (level 502), NetFileEnum (level 3) and NetApiBufferFree, with the Windows signatures and struct
 * layouts, strings UTF-16. They answer from the stand-in computer's description file
 * <NAME>.txt (format: stubs/network/FORMAT.txt): its Win32_Share, [Session] and [OpenFile] blocks.
 * The network folder is $ZALDATOR_NETWORK if set, else the stubs/network folder found by walking up
 * from this library's folder. An unknown or sleeping computer gives ERROR_BAD_NETPATH, as Windows
 * does for a computer it cannot reach. Every call returns all entries (the callers ask for
 * MAX_PREFERRED_LENGTH) in one block from malloc, which NetApiBufferFree releases. */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

typedef uint16_t WCHAR;
typedef uint32_t DWORD;

#define NERR_Success 0
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_BAD_NETPATH 53
#define ERROR_INVALID_LEVEL 124
#define NERR_UserNotFound 2221

typedef struct { WCHAR *netname; DWORD type; WCHAR *remark; } SHARE_INFO_1;
typedef struct {
    WCHAR *cname, *username;
    DWORD num_opens, time, idle_time, user_flags;
    WCHAR *cltype_name, *transport;
} SESSION_INFO_502;
typedef struct { DWORD id, permissions, num_locks; WCHAR *pathname, *username; } FILE_INFO_3;

/* A description file: its lines, split into [Section] and Key = Value (value NULL = null). Each call
 * reads the file afresh, so changes made by other processes are seen. */
struct line { int block; char *section, *key, *value; };
struct computer { char *text; int n; struct line *lines; int *blocks; };

static char *trim(char *s)
{
    char *e = s + strlen(s);
    while (*s == ' ' || *s == '\t' || *s == '\r') s++;
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r')) *--e = 0;
    return s;
}

/* UTF-16 in (NULL or empty: NULL) to UTF-8 in out[1024]. */
static char *utf8(const WCHAR *w, char *out)
{
    char *o = out;
    if (!w || !*w) return NULL;
    for (; *w && o < out + 1024 - 5; w++) {
        uint32_t c = *w;
        if (c >= 0xD800 && c < 0xDC00 && w[1] >= 0xDC00 && w[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++w - 0xDC00);
        if (c < 0x80) *o++ = c;
        else if (c < 0x800) { *o++ = 0xC0 | c >> 6; *o++ = 0x80 | (c & 63); }
        else if (c < 0x10000) { *o++ = 0xE0 | c >> 12; *o++ = 0x80 | (c >> 6 & 63); *o++ = 0x80 | (c & 63); }
        else { *o++ = 0xF0 | c >> 18; *o++ = 0x80 | (c >> 12 & 63); *o++ = 0x80 | (c >> 6 & 63); *o++ = 0x80 | (c & 63); }
    }
    *o = 0;
    return out;
}

static char *network_folder(char dir[4096])
{
    Dl_info info;
    char *env = getenv("ZALDATOR_NETWORK"), *slash;
    struct stat st;
    if (env && *env) return env;
    if (!dladdr((void *)network_folder, &info) || !realpath(info.dli_fname, dir)) return NULL;
    while ((slash = strrchr(dir, '/')) != NULL) {
        *slash = 0;
        size_t len = strlen(dir);
        strcat(dir, "/stubs/network");
        if (stat(dir, &st) == 0 && S_ISDIR(st.st_mode)) return dir;
        dir[len] = 0;
    }
    return NULL;
}

static const char *get(struct computer *pc, int block, const char *key)
{
    for (int i = 0; i < pc->n; i++)
        if (pc->lines[i].block == block && pc->lines[i].key && !strcasecmp(pc->lines[i].key, key))
            return pc->lines[i].value;
    return NULL;
}

static DWORD number(struct computer *pc, int block, const char *key)
{
    const char *v = get(pc, block, key);
    return v ? (DWORD)strtoul(v, NULL, 10) : 0;
}

static void unload(struct computer *pc)
{
    free(pc->text);
    free(pc->lines);
    free(pc->blocks);
}

/* Reads the computer named "\\NAME" or "NAME" (NULL, ".", "localhost" or this machine's name: the
 * local computer, localhost.txt) into pc; 0 if it is unknown or asleep. */
static int load(struct computer *pc, const WCHAR *server)
{
    char buf[1024], host[256] = "", dir[4096], path[4096], *name = utf8(server, buf), *folder = network_folder(dir), *p, *line;
    struct dirent *e;
    DIR *d;
    FILE *f;
    long size;
    int block = 0;

    memset(pc, 0, sizeof *pc);
    while (name && *name == '\\') name++;
    gethostname(host, sizeof host - 1);
    if (!name || !*name || !strcmp(name, ".") || !strcasecmp(name, host)) name = "localhost";
    if (!folder || !(d = opendir(folder))) return 0;
    path[0] = 0;
    while ((e = readdir(d)) != NULL) {
        size_t len = strlen(e->d_name);
        if (len == strlen(name) + 4 && !strncasecmp(e->d_name, name, len - 4) && !strcasecmp(e->d_name + len - 4, ".txt"))
            snprintf(path, sizeof path, "%s/%s", folder, e->d_name);
    }
    closedir(d);
    if (!path[0] || !(f = fopen(path, "rb"))) return 0;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    pc->text = malloc(size + 1);
    pc->text[fread(pc->text, 1, size, f)] = 0;
    fclose(f);
    pc->lines = calloc(size + 1, sizeof *pc->lines);
    pc->blocks = calloc(size + 1, sizeof *pc->blocks);

    for (line = strtok_r(pc->text, "\n", &p); line; line = strtok_r(NULL, "\n", &p)) {
        char *s = trim(line), *eq, *v;
        if (*s == '[' && s[strlen(s) - 1] == ']') {
            s[strlen(s) - 1] = 0;
            pc->lines[pc->n++] = (struct line){ ++block, trim(s + 1), NULL, NULL };
        } else if (block && *s != '#' && (eq = strchr(s, '=')) != NULL) {
            *eq = 0;
            v = trim(eq + 1);
            pc->lines[pc->n] = (struct line){ block, pc->lines[pc->n - 1].section, trim(s), !*v ? NULL : !strcmp(v, "\"\"") ? "" : v };
            pc->n++;
        }
    }
    /* The first block is [Computer]: it needs a Name and must not be asleep. */
    return pc->n > 0 && !strcasecmp(pc->lines[0].section, "Computer") && get(pc, 1, "Name")
        && !(get(pc, 1, "State") && !strcasecmp(get(pc, 1, "State"), "asleep"));
}

/* The [section] blocks that pass filter(block, a, b): their numbers go to pc->blocks, their count is
 * returned, and *bytes gets an upper bound of the size of their strings in UTF-16. */
static int select_blocks(struct computer *pc, const char *section,
                         int (*filter)(struct computer *, int, const char *, const char *),
                         const char *a, const char *b, size_t *bytes)
{
    int count = 0;
    *bytes = 0;
    for (int i = 0; i < pc->n; i++)
        if (!pc->lines[i].key && !strcasecmp(pc->lines[i].section, section) && filter(pc, pc->lines[i].block, a, b)) {
            pc->blocks[count++] = pc->lines[i].block;
            for (int j = i + 1; j < pc->n && pc->lines[j].key; j++)
                *bytes += pc->lines[j].value ? 2 * (strlen(pc->lines[j].value) + 1) : 0;
        }
    return count;
}

/* Copies the value (UTF-8) as UTF-16 to *tail and moves *tail past it; NULL stays NULL. */
static WCHAR *put(WCHAR **tail, const char *s)
{
    WCHAR *start = *tail, *o = start;
    const unsigned char *u = (const unsigned char *)s;
    if (!s) return NULL;
    while (*u) {
        uint32_t c = *u++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        c &= more ? 0x3F >> more : 0x7F;
        while (more-- && (*u & 0xC0) == 0x80) c = c << 6 | (*u++ & 63);
        if (c >= 0x10000) { c -= 0x10000; *o++ = 0xD800 + (c >> 10); c = 0xDC00 + (c & 0x3FF); }
        *o++ = c;
    }
    *o++ = 0;
    *tail = o;
    return start;
}

/* One block for count entries of size bytes each followed by their strings, as Windows hands it out;
 * *tail is where the strings start. */
static void *alloc(int count, size_t size, size_t bytes, WCHAR **tail)
{
    char *buf = malloc(count * size + bytes + 2);
    if (buf) *tail = (WCHAR *)(buf + count * size);
    return buf;
}

static int any(struct computer *pc, int block, const char *a, const char *b)
{
    (void)pc; (void)block; (void)a; (void)b;
    return 1;
}

/* A session from client a ("\\" dropped) of user b; NULL matches any. */
static int session_of(struct computer *pc, int block, const char *client, const char *user)
{
    const char *c = get(pc, block, "ClientName"), *u = get(pc, block, "UserName");
    while (client && *client == '\\') client++;
    return (!client || (c && !strcasecmp(c, client))) && (!user || (u && !strcasecmp(u, user)));
}

/* A file opened by user b; NULL matches any (a, the base path, is NULL in every caller). */
static int file_of(struct computer *pc, int block, const char *base, const char *user)
{
    const char *u = get(pc, block, "UserName");
    (void)base;
    return !user || (u && !strcasecmp(u, user));
}

DWORD NetApiBufferFree(void *buffer)
{
    free(buffer);
    return NERR_Success;
}

DWORD NetShareEnum(WCHAR *servername, DWORD level, uint8_t **bufptr, DWORD prefmaxlen,
                   DWORD *entriesread, DWORD *totalentries, DWORD *resume_handle)
{
    struct computer pc;
    size_t bytes;
    WCHAR *tail;
    SHARE_INFO_1 *si = NULL;
    int n = 0, ret = NERR_Success;
    (void)prefmaxlen;
    if (!load(&pc, servername))
        ret = ERROR_BAD_NETPATH;
    else if (level != 1)
        ret = ERROR_INVALID_LEVEL;
    else {
        n = select_blocks(&pc, "Win32_Share", any, NULL, NULL, &bytes);
        if (!(si = alloc(n, sizeof *si, bytes, &tail)))
            ret = ERROR_NOT_ENOUGH_MEMORY, n = 0;
        for (int i = 0; i < n; i++) {
            si[i].netname = put(&tail, get(&pc, pc.blocks[i], "Name"));
            si[i].type = number(&pc, pc.blocks[i], "Type");
            si[i].remark = put(&tail, get(&pc, pc.blocks[i], "Description"));
        }
    }
    *bufptr = (uint8_t *)si;
    *entriesread = *totalentries = n;
    if (resume_handle) *resume_handle = 0;
    unload(&pc);
    return ret;
}

DWORD NetSessionEnum(WCHAR *servername, WCHAR *UncClientName, WCHAR *username, DWORD level, uint8_t **bufptr,
                     DWORD prefmaxlen, DWORD *entriesread, DWORD *totalentries, DWORD *resume_handle)
{
    struct computer pc;
    char client[1024], buf[1024], *user = utf8(username, buf);
    size_t bytes;
    WCHAR *tail;
    SESSION_INFO_502 *si = NULL;
    int n = 0, ret = NERR_Success;
    (void)prefmaxlen;
    if (!load(&pc, servername))
        ret = ERROR_BAD_NETPATH;
    else if (level != 502)
        ret = ERROR_INVALID_LEVEL;
    else {
        n = select_blocks(&pc, "Session", session_of, utf8(UncClientName, client), user, &bytes);
        /* Windows: a user name with no session on the server is an error, not an empty list. */
        if (n == 0 && user)
            ret = NERR_UserNotFound;
        else if (!(si = alloc(n, sizeof *si, bytes, &tail)))
            ret = ERROR_NOT_ENOUGH_MEMORY, n = 0;
        for (int i = 0; i < n; i++) {
            int b = pc.blocks[i];
            si[i].cname = put(&tail, get(&pc, b, "ClientName"));
            si[i].username = put(&tail, get(&pc, b, "UserName"));
            si[i].num_opens = number(&pc, b, "NumOpens");
            si[i].time = number(&pc, b, "Time");
            si[i].idle_time = number(&pc, b, "IdleTime");
            si[i].user_flags = number(&pc, b, "UserFlags");
            si[i].cltype_name = put(&tail, get(&pc, b, "ClientType"));
            si[i].transport = put(&tail, get(&pc, b, "Transport"));
        }
    }
    *bufptr = (uint8_t *)si;
    *entriesread = *totalentries = n;
    if (resume_handle) *resume_handle = 0;
    unload(&pc);
    return ret;
}

DWORD NetFileEnum(WCHAR *servername, WCHAR *basepath, WCHAR *username, DWORD level, uint8_t **bufptr,
                  DWORD prefmaxlen, DWORD *entriesread, DWORD *totalentries, uintptr_t *resume_handle)
{
    struct computer pc;
    char base[1024], user[1024];
    size_t bytes;
    WCHAR *tail;
    FILE_INFO_3 *fi = NULL;
    int n = 0, ret = NERR_Success;
    (void)prefmaxlen;
    if (!load(&pc, servername))
        ret = ERROR_BAD_NETPATH;
    else if (level != 3)
        ret = ERROR_INVALID_LEVEL;
    else {
        n = select_blocks(&pc, "OpenFile", file_of, utf8(basepath, base), utf8(username, user), &bytes);
        if (!(fi = alloc(n, sizeof *fi, bytes, &tail)))
            ret = ERROR_NOT_ENOUGH_MEMORY, n = 0;
        for (int i = 0; i < n; i++) {
            int b = pc.blocks[i];
            fi[i].id = number(&pc, b, "Id");
            fi[i].permissions = number(&pc, b, "Permissions");
            fi[i].num_locks = number(&pc, b, "NumLocks");
            fi[i].pathname = put(&tail, get(&pc, b, "PathName"));
            fi[i].username = put(&tail, get(&pc, b, "UserName"));
        }
    }
    *bufptr = (uint8_t *)fi;
    *entriesread = *totalentries = n;
    if (resume_handle) *resume_handle = 0;
    unload(&pc);
    return ret;
}
