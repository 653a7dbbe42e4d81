/*
 * Stand-in for FKAttend.dll, the P/Invoke SDK of the FK door/attendance terminals (DoorKq.Intf.FKAttendHelper).
 * No terminal is reached: each simulated terminal is a folder $DeviceSimDir/<machine number>/
 * (default: the DeviceSim folder beside this library). A machine number without a folder refuses to connect.
 *   users.txt   one enrolment a line: number TAB backup TAB privilege TAB enable TAB password TAB name TAB hex data
 *   glog.txt    one swipe a line:     number TAB verify mode TAB in/out mode TAB yyyy-mm-dd hh:mm:ss
 *   device.txt  key=value: clock, enabled, door, glogread (swipes already read with read mark 1),
 *               passtime.<id>, grouppass.<id>, groupmatch (hex), userpass.<number> (group:hex)
 * USB files (FK_USBReadAllEnrollDataFromFile / FK_USBLoadGeneralLogDataFromFile) use the users.txt / glog.txt formats.
 * Only the functions the program calls are here. Results: 1 = success, else the R_S codes.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <dlfcn.h>
#include <sys/stat.h>

#define RUN_SUCCESS 1
#define RUN_NOTCONNECT (-2)
#define RUN_WRITEERR (-3)
#define RUN_PARAMETER (-5)
#define RUN_DATAARRAYEND (-7)
#define RUN_DATAARRAYNONE (-8)
#define MAXH 32
#define LINE 65536

typedef struct { int no, backup, priv, enable, pwd, len; char name[128]; unsigned char *data; } rec_t;
typedef struct { int no, verify, inout; char time[32]; } glog_t;
typedef struct { int mac, used; rec_t *recs; int nrec, rpos; glog_t *logs; int nlog, lpos; } handle_t;

static handle_t hs[MAXH]; /* slot 0: no device (USB files) */

/* ---------- files ---------- */
static void base_dir(char *out, size_t n)
{
    const char *e = getenv("DeviceSimDir");
    if (e && *e) { snprintf(out, n, "%s", e); return; }
    Dl_info di;
    if (dladdr((void *)base_dir, &di) && di.dli_fname) {
        char tmp[1024]; snprintf(tmp, sizeof tmp, "%s", di.dli_fname);
        char *s = strrchr(tmp, '/'); if (s) *s = 0; else strcpy(tmp, ".");
        snprintf(out, n, "%s/DeviceSim", tmp);
    } else snprintf(out, n, "DeviceSim");
}

static void dev_file(int mac, const char *name, char *out, size_t n)
{
    char b[1024]; base_dir(b, sizeof b);
    snprintf(out, n, "%s/%d/%s", b, mac, name);
}

static int dev_exists(int mac)
{
    char p[1200]; struct stat st;
    dev_file(mac, "", p, sizeof p);
    return stat(p, &st) == 0 && S_ISDIR(st.st_mode);
}

static handle_t *H(int h)
{
    if (h < 0 || h >= MAXH || (h > 0 && !hs[h].used)) return NULL;
    return &hs[h];
}
#define DEV(h) handle_t *d = H(h); if (!d || !d->used) return RUN_NOTCONNECT

static void chomp(char *s) { size_t n = strlen(s); while (n && (s[n-1] == '\n' || s[n-1] == '\r')) s[--n] = 0; }

static int data_size(int backup) { return backup <= 9 ? 1680 : (backup <= 11 ? 40 : 20080); }

static int hexval(int c) { return c >= '0' && c <= '9' ? c - '0' : (c | 32) >= 'a' && (c | 32) <= 'f' ? (c | 32) - 'a' + 10 : -1; }

/* hex text (separators allowed between bytes) -> bytes; returns count */
static int from_hex(const char *s, unsigned char *out, int max)
{
    int n = 0;
    while (*s && n < max) {
        if (hexval(s[0]) >= 0 && s[1] && hexval(s[1]) >= 0) { out[n++] = (unsigned char)(hexval(s[0]) * 16 + hexval(s[1])); s += 2; }
        else s++;
    }
    return n;
}

static char *to_hex(const unsigned char *b, int n)
{
    char *s = malloc((size_t)n * 2 + 1);
    for (int i = 0; i < n; i++) sprintf(s + i * 2, "%02x", b[i]);
    s[n * 2] = 0;
    return s;
}

/* ---------- users.txt ---------- */
static void free_recs(rec_t *r, int n) { for (int i = 0; i < n; i++) free(r[i].data); free(r); }

static int load_recs_file(const char *path, rec_t **out)
{
    FILE *f = fopen(path, "r");
    rec_t *r = NULL; int n = 0;
    char *line = malloc(LINE * 2);
    while (f && fgets(line, LINE * 2, f)) {
        chomp(line);
        char *col[7]; int c = 0; char *p = line;
        col[c++] = p;
        while (c < 7 && (p = strchr(p, '\t'))) { *p++ = 0; col[c++] = p; }
        if (c < 5 || !*col[0]) continue;
        r = realloc(r, sizeof(rec_t) * (n + 1));
        rec_t *x = &r[n++];
        x->no = atoi(col[0]); x->backup = atoi(col[1]); x->priv = atoi(col[2]); x->enable = atoi(col[3]); x->pwd = atoi(col[4]);
        snprintf(x->name, sizeof x->name, "%s", c > 5 ? col[5] : "");
        x->len = data_size(x->backup);
        x->data = calloc(1, (size_t)x->len);
        if (c > 6) from_hex(col[6], x->data, x->len);
    }
    if (f) fclose(f);
    free(line);
    *out = r;
    return n;
}

static int save_recs(int mac, rec_t *r, int n)
{
    char p[1200]; dev_file(mac, "users.txt", p, sizeof p);
    FILE *f = fopen(p, "w");
    if (!f) return RUN_WRITEERR;
    for (int i = 0; i < n; i++) {
        char *hx = to_hex(r[i].data, r[i].len);
        fprintf(f, "%d\t%d\t%d\t%d\t%d\t%s\t%s\n", r[i].no, r[i].backup, r[i].priv, r[i].enable, r[i].pwd, r[i].name, hx);
        free(hx);
    }
    fclose(f);
    return RUN_SUCCESS;
}

static int load_recs(int mac, rec_t **out)
{
    char p[1200]; dev_file(mac, "users.txt", p, sizeof p);
    return load_recs_file(p, out);
}

static int find_rec(rec_t *r, int n, int no, int backup)
{
    for (int i = 0; i < n; i++) if (r[i].no == no && r[i].backup == backup) return i;
    return -1;
}

/* ---------- glog.txt ---------- */
static int load_logs_file(const char *path, glog_t **out)
{
    FILE *f = fopen(path, "r");
    glog_t *g = NULL; int n = 0; char line[256];
    while (f && fgets(line, sizeof line, f)) {
        glog_t x; memset(&x, 0, sizeof x);
        if (sscanf(line, "%d\t%d\t%d\t%31[^\r\n]", &x.no, &x.verify, &x.inout, x.time) < 4) continue;
        g = realloc(g, sizeof(glog_t) * (n + 1));
        g[n++] = x;
    }
    if (f) fclose(f);
    *out = g;
    return n;
}

/* ---------- device.txt ---------- */
static int kv_get(int mac, const char *key, char *val, size_t n)
{
    char p[1200]; dev_file(mac, "device.txt", p, sizeof p);
    FILE *f = fopen(p, "r"); if (!f) return 0;
    char *line = malloc(LINE); int found = 0; size_t kl = strlen(key);
    while (fgets(line, LINE, f))
        if (!strncmp(line, key, kl) && line[kl] == '=') { chomp(line); snprintf(val, n, "%s", line + kl + 1); found = 1; }
    fclose(f); free(line);
    return found;
}

static int kv_set(int mac, const char *key, const char *val)
{
    char p[1200]; dev_file(mac, "device.txt", p, sizeof p);
    FILE *f = fopen(p, "r");
    char *all = calloc(1, 1); size_t len = 0; char *line = malloc(LINE); size_t kl = strlen(key);
    while (f && fgets(line, LINE, f)) {
        if (!strncmp(line, key, kl) && line[kl] == '=') continue;
        size_t l = strlen(line);
        all = realloc(all, len + l + 1); memcpy(all + len, line, l + 1); len += l;
    }
    if (f) fclose(f);
    free(line);
    f = fopen(p, "w");
    if (!f) { free(all); return RUN_WRITEERR; }
    fputs(all, f);
    if (len && all[len - 1] != '\n') fputc('\n', f);
    fprintf(f, "%s=%s\n", key, val);
    fclose(f); free(all);
    return RUN_SUCCESS;
}

static int kv_set_hex(int mac, const char *key, const unsigned char *b, int n)
{
    if (!b || n < 0) return RUN_PARAMETER;
    char *hx = to_hex(b, n); int r = kv_set(mac, key, hx); free(hx);
    return r;
}

/* ---------- OLE date <-> text ---------- */
static long days_from_civil(long y, unsigned m, unsigned d)
{
    y -= m <= 2; long era = (y >= 0 ? y : y - 399) / 400; unsigned yoe = (unsigned)(y - era * 400);
    unsigned doy = (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1; unsigned doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
    return era * 146097 + (long)doe - 719468;
}

static void civil_from_days(long z, int *y, int *m, int *d)
{
    z += 719468; long era = (z >= 0 ? z : z - 146096) / 146097; unsigned doe = (unsigned)(z - era * 146097);
    unsigned yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365; unsigned doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
    unsigned mp = (5 * doy + 2) / 153; *d = (int)(doy - (153 * mp + 2) / 5 + 1); *m = (int)(mp < 10 ? mp + 3 : mp - 9);
    *y = (int)((long)yoe + era * 400 + (*m <= 2));
}

#define OLE_EPOCH (-25569L) /* 1899-12-30 in days from 1970-01-01 */

static double text_to_ole(const char *s)
{
    int y = 1899, mo = 12, d = 30, h = 0, mi = 0, se = 0;
    sscanf(s, "%d-%d-%d %d:%d:%d", &y, &mo, &d, &h, &mi, &se);
    return (double)(days_from_civil(y, (unsigned)mo, (unsigned)d) - OLE_EPOCH) + (h * 3600 + mi * 60 + se) / 86400.0;
}

static void ole_to_text(double v, char *out, size_t n)
{
    long secs = (long)(v * 86400.0 + (v >= 0 ? 0.5 : -0.5));
    long days = secs / 86400, rem = secs % 86400;
    if (rem < 0) { rem += 86400; days--; }
    int y, m, d; civil_from_days(days + OLE_EPOCH, &y, &m, &d);
    snprintf(out, n, "%04d-%02d-%02d %02d:%02d:%02ld", y, m, d, (int)(rem / 3600), (int)(rem / 60 % 60), rem % 60);
}

/* ---------- connection ---------- */
static int open_handle(int mac)
{
    if (!dev_exists(mac)) return RUN_NOTCONNECT;
    for (int i = 1; i < MAXH; i++)
        if (!hs[i].used) { memset(&hs[i], 0, sizeof hs[i]); hs[i].used = 1; hs[i].mac = mac; return i; }
    return RUN_NOTCONNECT;
}

static void clear_iters(handle_t *d)
{
    free_recs(d->recs, d->nrec); d->recs = NULL; d->nrec = d->rpos = 0;
    free(d->logs); d->logs = NULL; d->nlog = d->lpos = 0;
}

int FK_ConnectNet(int mac, const char *ip, int port, int timeout, int proto, int pwd, int lic) { return open_handle(mac); }
int FK_ConnectComm(int mac, int com, int baud, const char *tel, int wait, int lic, int timeout) { return open_handle(mac); }
int FK_ConnectUSB(int mac, int lic) { return open_handle(mac); }

void FK_DisConnect(int h)
{
    handle_t *d = H(h);
    if (d && h > 0) { clear_iters(d); d->used = 0; }
}

int FK_EnableDevice(int h, unsigned char flag)
{
    DEV(h);
    char v[8]; snprintf(v, sizeof v, "%d", flag);
    return kv_set(d->mac, "enabled", v);
}

int FK_SetDeviceTime(int h, double t)
{
    DEV(h);
    char v[32]; ole_to_text(t, v, sizeof v);
    return kv_set(d->mac, "clock", v);
}

int FK_SetDoorStatus(int h, int st)
{
    DEV(h);
    char v[16]; snprintf(v, sizeof v, "%d", st);
    return kv_set(d->mac, "door", v);
}

int FK_GetDoorStatus(int h, int *st)
{
    DEV(h);
    char v[16] = "0";
    kv_get(d->mac, "door", v, sizeof v);
    *st = atoi(v);
    return RUN_SUCCESS;
}

/* 1 managers, 2 users, 3 fingerprints, 4 passwords, 6 swipes, 7 cards; other indexes 0 */
int FK_GetDeviceStatus(int h, int idx, int *val)
{
    DEV(h);
    rec_t *r; int n = load_recs(d->mac, &r), c = 0;
    for (int i = 0; i < n; i++) {
        int first = 1;
        for (int j = 0; j < i; j++) if (r[j].no == r[i].no && (idx == 2 || r[j].priv > 0)) first = 0;
        if ((idx == 1 && r[i].priv > 0 && first) || (idx == 2 && first) || (idx == 3 && r[i].backup <= 9) ||
            (idx == 4 && r[i].backup == 10) || (idx == 7 && r[i].backup == 11)) c++;
    }
    free_recs(r, n);
    if (idx == 6) {
        char p[1200]; glog_t *g; dev_file(d->mac, "glog.txt", p, sizeof p);
        c = load_logs_file(p, &g); free(g);
    }
    *val = c;
    return RUN_SUCCESS;
}

/* ---------- general log ---------- */
int FK_LoadGeneralLogData(int h, int readMark)
{
    DEV(h);
    char p[1200], v[32] = "0"; dev_file(d->mac, "glog.txt", p, sizeof p);
    free(d->logs);
    d->nlog = load_logs_file(p, &d->logs);
    d->lpos = 0;
    if (readMark == 1) {
        kv_get(d->mac, "glogread", v, sizeof v);
        d->lpos = atoi(v) > d->nlog ? d->nlog : atoi(v);
        snprintf(v, sizeof v, "%d", d->nlog);
        return kv_set(d->mac, "glogread", v);
    }
    return RUN_SUCCESS;
}

int FK_USBLoadGeneralLogDataFromFile(int h, const char *path)
{
    handle_t *d = H(h);
    if (!d) return RUN_NOTCONNECT;
    FILE *f = fopen(path, "r");
    if (!f) return RUN_PARAMETER;
    fclose(f);
    free(d->logs);
    d->nlog = load_logs_file(path, &d->logs);
    d->lpos = 0;
    return RUN_SUCCESS;
}

int FK_GetGeneralLogData(int h, int *no, int *verify, int *inout, double *t)
{
    handle_t *d = H(h);
    *t = 0; /* always written: the import declares it out */
    if (!d) return RUN_NOTCONNECT;
    if (!d->logs) return RUN_DATAARRAYNONE;
    if (d->lpos >= d->nlog) return RUN_DATAARRAYEND;
    glog_t *g = &d->logs[d->lpos++];
    *no = g->no; *verify = g->verify; *inout = g->inout; *t = text_to_ole(g->time);
    return RUN_SUCCESS;
}

int FK_EmptyGeneralLogData(int h)
{
    DEV(h);
    char p[1200]; dev_file(d->mac, "glog.txt", p, sizeof p);
    FILE *f = fopen(p, "w");
    if (!f) return RUN_WRITEERR;
    fclose(f);
    return kv_set(d->mac, "glogread", "0");
}

/* ---------- enrolled users ---------- */
int FK_ReadAllUserID(int h)
{
    DEV(h);
    free_recs(d->recs, d->nrec);
    d->nrec = load_recs(d->mac, &d->recs);
    d->rpos = 0;
    return RUN_SUCCESS;
}

int FK_GetAllUserID(int h, int *no, int *backup, int *priv, int *enable)
{
    DEV(h);
    if (!d->recs && !d->nrec) return RUN_DATAARRAYNONE;
    if (d->rpos >= d->nrec) return RUN_DATAARRAYEND;
    rec_t *x = &d->recs[d->rpos++];
    *no = x->no; *backup = x->backup; *priv = x->priv; *enable = x->enable;
    return RUN_SUCCESS;
}

int FK_USBReadAllEnrollDataFromFile(int h, const char *path)
{
    handle_t *d = H(h);
    if (!d) return RUN_NOTCONNECT;
    FILE *f = fopen(path, "r");
    if (!f) return RUN_PARAMETER;
    fclose(f);
    free_recs(d->recs, d->nrec);
    d->nrec = load_recs_file(path, &d->recs);
    d->rpos = 0;
    return RUN_SUCCESS;
}

int FK_USBGetOneEnrollData(int h, int *no, int *backup, int *priv, unsigned char *data, int *pwd, int *enable, char **name)
{
    handle_t *d = H(h);
    if (!d) return RUN_NOTCONNECT;
    if (d->rpos >= d->nrec) return RUN_DATAARRAYEND;
    rec_t *x = &d->recs[d->rpos++];
    *no = x->no; *backup = x->backup; *priv = x->priv; *pwd = x->pwd; *enable = x->enable;
    if (data) memcpy(data, x->data, (size_t)x->len);
    *name = strdup(x->name);
    return RUN_SUCCESS;
}

int FK_SetUSBModel(int h, int model) { return H(h) ? RUN_SUCCESS : RUN_NOTCONNECT; }

static int with_rec(int h, int no, int backup, int (*fn)(rec_t *, int, int, void *), void *arg)
{
    DEV(h);
    rec_t *r; int n = load_recs(d->mac, &r);
    int res = fn(r, n, find_rec(r, n, no, backup), arg);
    if (res == RUN_SUCCESS + 1) res = save_recs(d->mac, r, n);           /* changed */
    else if (res == RUN_SUCCESS + 2) res = save_recs(d->mac, r, n - 1);  /* one removed at the end */
    free_recs(r, n);
    return res;
}

typedef struct { int *priv; unsigned char *data; int *pwd; char **str; } get_arg;

static int get_fn(rec_t *r, int n, int i, void *a)
{
    get_arg *g = a;
    if (i < 0) return RUN_DATAARRAYNONE;
    *g->priv = r[i].priv;
    if (g->pwd) *g->pwd = r[i].pwd;
    if (g->data) memcpy(g->data, r[i].data, (size_t)r[i].len);
    if (g->str) {
        static const char b64[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
        const unsigned char *s = r[i].data; int len = r[i].len, o = 0;
        char *out = malloc((size_t)(len + 2) / 3 * 4 + 1);
        for (int k = 0; k < len; k += 3) {
            unsigned v = (unsigned)s[k] << 16 | (k + 1 < len ? s[k + 1] << 8 : 0) | (k + 2 < len ? s[k + 2] : 0);
            out[o++] = b64[v >> 18 & 63]; out[o++] = b64[v >> 12 & 63];
            out[o++] = k + 1 < len ? b64[v >> 6 & 63] : '='; out[o++] = k + 2 < len ? b64[v & 63] : '=';
        }
        out[o] = 0;
        *g->str = out;
    }
    return RUN_SUCCESS;
}

int FK_GetEnrollData(int h, int no, int backup, int *priv, unsigned char *data, int *pwd)
{
    get_arg a = { priv, data, pwd, NULL };
    return with_rec(h, no, backup, get_fn, &a);
}

int FK_GetEnrollDataWithString(int h, int no, int backup, int *priv, char **str)
{
    get_arg a = { priv, NULL, NULL, str };
    return with_rec(h, no, backup, get_fn, &a);
}

int FK_PutEnrollData(int h, int no, int backup, int priv, const unsigned char *data, int pwd)
{
    DEV(h);
    rec_t *r; int n = load_recs(d->mac, &r);
    if (find_rec(r, n, no, backup) < 0) {
        r = realloc(r, sizeof(rec_t) * (n + 1));
        rec_t *x = &r[n++];
        memset(x, 0, sizeof *x);
        x->no = no; x->backup = backup; x->enable = 1; x->len = data_size(backup);
        x->data = calloc(1, (size_t)x->len);
        for (int i = 0; i < n - 1; i++) if (r[i].no == no) snprintf(x->name, sizeof x->name, "%s", r[i].name);
    }
    rec_t *x = &r[find_rec(r, n, no, backup)];
    x->priv = priv; x->pwd = pwd;
    if (data) memcpy(x->data, data, (size_t)x->len);
    int res = save_recs(d->mac, r, n);
    free_recs(r, n);
    return res;
}

int FK_SaveEnrollData(int h) { DEV(h); return RUN_SUCCESS; } /* puts are written at once */

static int del_fn(rec_t *r, int n, int i, void *a)
{
    if (i < 0) return RUN_DATAARRAYNONE;
    rec_t t = r[i]; memmove(&r[i], &r[i + 1], sizeof(rec_t) * (size_t)(n - i - 1)); r[n - 1] = t;
    return RUN_SUCCESS + 2;
}

int FK_DeleteEnrollData(int h, int no, int backup) { return with_rec(h, no, backup, del_fn, NULL); }

static int priv_fn(rec_t *r, int n, int i, void *a)
{
    if (i < 0) return RUN_DATAARRAYNONE;
    r[i].priv = *(int *)a;
    return RUN_SUCCESS + 1;
}

int FK_ModifyPrivilege(int h, int no, int backup, int priv) { return with_rec(h, no, backup, priv_fn, &priv); }

/* empties the terminal: enrolled users and swipe log */
int FK_ClearKeeperData(int h)
{
    DEV(h);
    int res = save_recs(d->mac, NULL, 0);
    return res == RUN_SUCCESS ? FK_EmptyGeneralLogData(h) : res;
}

static int name_fn(rec_t *r, int n, int i, void *a)
{
    int no = -1, hit = 0;
    if (i >= 0) no = r[i].no;
    for (int k = 0; k < n; k++) if (r[k].no == no) { snprintf(r[k].name, sizeof r[k].name, "%s", (const char *)a); hit = 1; }
    return hit ? RUN_SUCCESS + 1 : RUN_DATAARRAYNONE;
}

static int first_backup(int h, int no)
{
    handle_t *d = H(h);
    if (!d || !d->used) return -1;
    rec_t *r; int n = load_recs(d->mac, &r), b = -1;
    for (int i = n - 1; i >= 0; i--) if (r[i].no == no) b = r[i].backup;
    free_recs(r, n);
    return b;
}

int FK_SetUserName(int h, int no, const char *name)
{
    char clean[128]; snprintf(clean, sizeof clean, "%s", name ? name : "");
    for (char *c = clean; *c; c++) if (*c == '\t' || *c == '\n' || *c == '\r') *c = ' ';
    return with_rec(h, no, first_backup(h, no), name_fn, clean);
}

static int getname_fn(rec_t *r, int n, int i, void *a)
{
    if (i < 0) return RUN_DATAARRAYNONE;
    *(char **)a = strdup(r[i].name);
    return RUN_SUCCESS;
}

int FK_GetUserName(int h, int no, char **name) { return with_rec(h, no, first_backup(h, no), getname_fn, name); }

/* ---------- access times (byte buffers are the CmdFunDef.cs structures) ---------- */
int FK_SetPassTime(int h, int id, const unsigned char *b, int n)
{
    DEV(h);
    char k[32]; snprintf(k, sizeof k, "passtime.%d", id);
    return kv_set_hex(d->mac, k, b, n);
}

int FK_SetGroupPassTime(int h, int id, const unsigned char *b, int n)
{
    DEV(h);
    char k[32]; snprintf(k, sizeof k, "grouppass.%d", id);
    return kv_set_hex(d->mac, k, b, n);
}

int FK_SetGroupMatch(int h, const unsigned char *b, int n)
{
    DEV(h);
    return kv_set_hex(d->mac, "groupmatch", b, n);
}

int FK_SetUserPassTimeWithString(int h, int no, int group, const char *s)
{
    DEV(h);
    unsigned char b[256]; int n = from_hex(s ? s : "", b, sizeof b);
    char k[32], *hx = to_hex(b, n), *v = malloc(strlen(hx) + 16);
    snprintf(k, sizeof k, "userpass.%d", no);
    sprintf(v, "%d:%s", group, hx);
    int r = kv_set(d->mac, k, v);
    free(hx); free(v);
    return r;
}

int FK_GetUserPassTime(int h, int no, int *group, unsigned char *b, int n)
{
    DEV(h);
    char k[32], v[1024];
    snprintf(k, sizeof k, "userpass.%d", no);
    if (!kv_get(d->mac, k, v, sizeof v)) return RUN_DATAARRAYNONE;
    *group = atoi(v);
    char *c = strchr(v, ':');
    memset(b, 0, (size_t)n);
    from_hex(c ? c + 1 : "", b, n);
    return RUN_SUCCESS;
}

/* read back what the Set functions stored (FReadDoorSettings) */
static int kv_get_hex(int h, const char *key, unsigned char *b, int n)
{
    DEV(h);
    char v[4096];
    if (!b || n < 0) return RUN_PARAMETER;
    if (!kv_get(d->mac, key, v, sizeof v)) return RUN_DATAARRAYNONE;
    memset(b, 0, (size_t)n);
    from_hex(v, b, n);
    return RUN_SUCCESS;
}

int FK_GetPassTime(int h, int id, unsigned char *b, int n)
{
    char k[32]; snprintf(k, sizeof k, "passtime.%d", id);
    return kv_get_hex(h, k, b, n);
}

int FK_GetGroupPassTime(int h, int id, unsigned char *b, int n)
{
    char k[32]; snprintf(k, sizeof k, "grouppass.%d", id);
    return kv_get_hex(h, k, b, n);
}

int FK_GetGroupMatch(int h, unsigned char *b, int n) { return kv_get_hex(h, "groupmatch", b, n); }
