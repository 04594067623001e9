/* Stand-in for Netapi32.dll (Windows network management API): NetShareEnum (level 1), NetSessionEnum
 * (level 502), NetFileEnum (level 3) and NetApiBufferFree, with the Windows signatures and 64-bit
 * struct layouts, strings UTF-16. They answer from the stand-in computer's description file
 * <NAME>.txt (format: stubs/network/FORMAT.txt): its Win32_Share, [Session] and [OpenFile] blocks.
 * The network folder is $ZALDATOR_NETWORK if set, else the stubs/network folder found by walking up
 * from this library's folder. An unknown or sleeping computer gives ERROR_BAD_NETPATH, as Windows
 * does for a computer it cannot reach. Every call returns all entries (the callers ask for
 * MAX_PREFERRED_LENGTH) in one block from malloc, which NetApiBufferFree (or free) releases. */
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

/* A description file: its lines, split into [Section] and Key = Value (value NULL = null). */
#define MAX_LINES 4096
struct line { int block; char *section, *key, *value; };
static struct computer { char *text; int n; struct line lines[MAX_LINES]; } pc;

static char *trim(char *s)
{
    char *e = s + strlen(s);
    while (*s == ' ' || *s == '\t' || *s == '\r') s++;
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r')) *--e = 0;
    return s;
}

/* UTF-16 in (NULL or empty: NULL) to UTF-8. */
static char *utf8(const WCHAR *w)
{
    static char buf[4][1024];
    static int turn;
    char *out = buf[turn++ % 4], *o = out;
    if (!w || !*w) return NULL;
    for (; *w && o < out + sizeof buf[0] - 5; w++) {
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

static char *network_folder(void)
{
    static char dir[4096];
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

static const char *get(int block, const char *key)
{
    for (int i = 0; i < pc.n; i++)
        if (pc.lines[i].block == block && pc.lines[i].key && !strcasecmp(pc.lines[i].key, key))
            return pc.lines[i].value;
    return NULL;
}

static DWORD number(int block, const char *key)
{
    const char *v = get(block, key);
    return v ? (DWORD)strtoul(v, NULL, 10) : 0;
}

/* Reads the computer named "\\NAME" or "NAME" (NULL, ".", "localhost" or this machine's name: the
 * local computer, localhost.txt) into pc; 0 if it is unknown or asleep. */
static int load(const WCHAR *server)
{
    char *name = utf8(server), host[256] = "", path[4096], *folder = network_folder(), *p;
    struct dirent *e;
    DIR *d;
    FILE *f;
    long size;
    int block = 0;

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
    free(pc.text);
    pc.text = malloc(size + 1);
    pc.text[fread(pc.text, 1, size, f)] = 0;
    fclose(f);

    pc.n = 0;
    for (char *line = strtok_r(pc.text, "\n", &p); line && pc.n < MAX_LINES; line = strtok_r(NULL, "\n", &p)) {
        char *s = trim(line), *eq;
        struct line *l = &pc.lines[pc.n];
        if (*s == '[' && s[strlen(s) - 1] == ']') {
            s[strlen(s) - 1] = 0;
            *l = (struct line){ ++block, trim(s + 1), NULL, NULL };
            pc.n++;
        } else if (block && *s != '#' && (eq = strchr(s, '=')) != NULL) {
            *eq = 0;
            char *v = trim(eq + 1);
            *l = (struct line){ block, pc.lines[pc.n - 1].section, trim(s), !*v ? NULL : !strcmp(v, "\"\"") ? "" : v };
            pc.n++;
        }
    }
    /* The first block is [Computer]: it needs a Name and must not be asleep. */
    return pc.n > 0 && !strcasecmp(pc.lines[0].section, "Computer") && get(1, "Name")
        && !(get(1, "State") && !strcasecmp(get(1, "State"), "asleep"));
}

/* The blocks [section] that pass filter(block, a, b), their number in *count and an upper bound of
 * their strings' UTF-16 size in *chars; the block numbers go to blocks[]. */
static int select_blocks(const char *section, int (*filter)(int, const char *, const char *),
                         const char *a, const char *b, int *blocks, size_t *bytes)
{
    int count = 0;
    *bytes = 0;
    for (int i = 0; i < pc.n && count < MAX_LINES; i++)
        if (!pc.lines[i].key && !strcasecmp(pc.lines[i].section, section) && filter(pc.lines[i].block, a, b)) {
            blocks[count++] = pc.lines[i].block;
            for (int j = i + 1; j < pc.n && pc.lines[j].key; j++)
                *bytes += pc.lines[j].value ? 2 * (strlen(pc.lines[j].value) + 1) : 0;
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

static int any(int block, const char *a, const char *b) { (void)block; (void)a; (void)b; return 1; }

/* A session from client a (\\ dropped) of user b; NULL matches any. */
static int session_of(int block, const char *client, const char *user)
{
    const char *c = get(block, "ClientName"), *u = get(block, "UserName");
    while (client && *client == '\\') client++;
    return (!client || (c && !strcasecmp(c, client))) && (!user || (u && !strcasecmp(u, user)));
}

/* A file opened by user b (a, the base path, is NULL in every caller). */
static int file_of(int block, const char *base, const char *user)
{
    const char *u = get(block, "UserName");
    (void)base;
    return !user || (u && !strcasecmp(u, user));
}

static int blocks[MAX_LINES];

static void *alloc(int count, size_t size, size_t bytes, WCHAR **tail)
{
    char *buf = malloc(count * size + bytes + 2);
    if (buf) *tail = (WCHAR *)(buf + count * size);
    return buf;
}

DWORD NetApiBufferFree(void *buffer)
{
    free(buffer);
    return NERR_Success;
}

DWORD NetShareEnum(WCHAR *servername, DWORD level, uint8_t **bufptr, DWORD prefmaxlen,
                   DWORD *entriesread, DWORD *totalentries, DWORD *resume_handle)
{
    size_t bytes;
    WCHAR *tail;
    int n;
    SHARE_INFO_1 *si;
    (void)prefmaxlen;
    *bufptr = NULL;
    *entriesread = *totalentries = 0;
    if (!load(servername)) return ERROR_BAD_NETPATH;
    if (level != 1) return ERROR_INVALID_LEVEL;
    n = select_blocks("Win32_Share", any, NULL, NULL, blocks, &bytes);
    if (!(si = alloc(n, sizeof *si, bytes, &tail))) return ERROR_NOT_ENOUGH_MEMORY;
    for (int i = 0; i < n; i++) {
        si[i].netname = put(&tail, get(blocks[i], "Name"));
        si[i].type = number(blocks[i], "Type");
        si[i].remark = put(&tail, get(blocks[i], "Description"));
    }
    *bufptr = (uint8_t *)si;
    *entriesread = *totalentries = n;
    if (resume_handle) *resume_handle = 0;
    return NERR_Success;
}

DWORD NetSessionEnum(WCHAR *servername, WCHAR *UncClientName, WCHAR *username, DWORD level, uint8_t **bufptr,
                     DWORD prefmaxlen, DWORD *entriesread, DWORD *totalentries, DWORD *resume_handle)
{
    size_t bytes;
    WCHAR *tail;
    int n;
    SESSION_INFO_502 *si;
    const char *user = utf8(username);
    (void)prefmaxlen;
    *bufptr = NULL;
    *entriesread = *totalentries = 0;
    if (!load(servername)) return ERROR_BAD_NETPATH;
    if (level != 502) return ERROR_INVALID_LEVEL;
    n = select_blocks("Session", session_of, utf8(UncClientName), user, blocks, &bytes);
    if (n == 0 && user) return NERR_UserNotFound;
    if (!(si = alloc(n, sizeof *si, bytes, &tail))) return ERROR_NOT_ENOUGH_MEMORY;
    for (int i = 0; i < n; i++) {
        si[i].cname = put(&tail, get(blocks[i], "ClientName"));
        si[i].username = put(&tail, get(blocks[i], "UserName"));
        si[i].num_opens = number(blocks[i], "NumOpens");
        si[i].time = number(blocks[i], "Time");
        si[i].idle_time = number(blocks[i], "IdleTime");
        si[i].user_flags = number(blocks[i], "UserFlags");
        si[i].cltype_name = put(&tail, get(blocks[i], "ClientType"));
        si[i].transport = put(&tail, get(blocks[i], "Transport"));
    }
    *bufptr = (uint8_t *)si;
    *entriesread = *totalentries = n;
    if (resume_handle) *resume_handle = 0;
    return NERR_Success;
}

DWORD NetFileEnum(WCHAR *servername, WCHAR *basepath, WCHAR *username, DWORD level, uint8_t **bufptr,
                  DWORD prefmaxlen, DWORD *entriesread, DWORD *totalentries, uintptr_t *resume_handle)
{
    size_t bytes;
    WCHAR *tail;
    int n;
    FILE_INFO_3 *fi;
    (void)prefmaxlen;
    *bufptr = NULL;
    *entriesread = *totalentries = 0;
    if (!load(servername)) return ERROR_BAD_NETPATH;
    if (level != 3) return ERROR_INVALID_LEVEL;
    n = select_blocks("OpenFile", file_of, utf8(basepath), utf8(username), blocks, &bytes);
    if (!(fi = alloc(n, sizeof *fi, bytes, &tail))) return ERROR_NOT_ENOUGH_MEMORY;
    for (int i = 0; i < n; i++) {
        fi[i].id = number(blocks[i], "Id");
        fi[i].permissions = number(blocks[i], "Permissions");
        fi[i].num_locks = number(blocks[i], "NumLocks");
        fi[i].pathname = put(&tail, get(blocks[i], "PathName"));
        fi[i].username = put(&tail, get(blocks[i], "UserName"));
    }
    *bufptr = (uint8_t *)fi;
    *entriesread = *totalentries = n;
    if (resume_handle) *resume_handle = 0;
    return NERR_Success;
}
