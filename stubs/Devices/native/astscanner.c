/*
 * Stand-in for the AST2500 / AST2600N fingerprint scanner SDK (bound by DoorKq.Intf.AST2500 and
 * DoorKq.AST.SafeClockInf.AST2600N); built once per model with its FEATURE_SIZE and ENGINE.
 * One scanner is present while the folder $DeviceSimDir/scanner exists (default: DeviceSim/scanner
 * beside this library). Each file in it is one finger press: pisCapture returns a blank frame,
 * then the file's first 256*256 bytes (8-bit grey, dark = ridge) for PRESS_FRAMES frames, then
 * deletes the file; files are taken in name order. No file = no finger.
 * Features and templates are a 16x16 grid of 2x2-pixel means of the image, so the same image
 * identifies the same template; score = 100 - 4 * mean difference, matched when >= threshold.
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <dirent.h>
#include <dlfcn.h>
#include <sys/stat.h>

#ifndef FEATURE_SIZE
#define FEATURE_SIZE 4816
#endif
#ifndef ENGINE
#define ENGINE "AST2500"
#endif
#define W 256
#define IMAGE_SIZE (W * W)
#define TEMPLATE_SIZE 720
#define SIG 256
#define PRESS_FRAMES 8
#define MAXC 8

#define PIS_NOERROR 0
#define PIS_BADCONTEXT (-102)
#define PIS_NODEVICE (-201)
#define PIS_NOTOPEN (-202)
#define PIS_NOMATCH (-301)
#define PIS_NOTEMPLATE (-302)
#define PIS_PARAM (-303)

typedef struct { int id; unsigned char t[TEMPLATE_SIZE]; } tpl_t;
typedef struct { int used, open, threshold, frame, ntpl; tpl_t *tpl; } ctx_t;
static ctx_t cs[MAXC];

static void scan_dir(char *out, size_t n)
{
    const char *e = getenv("DeviceSimDir");
    char b[1024];
    if (e && *e) snprintf(b, sizeof b, "%s", e);
    else {
        Dl_info di; strcpy(b, ".");
        if (dladdr((void *)scan_dir, &di) && di.dli_fname) {
            snprintf(b, sizeof b, "%s", di.dli_fname);
            char *s = strrchr(b, '/'); if (s) *s = 0; else strcpy(b, ".");
        }
        strncat(b, "/DeviceSim", sizeof b - strlen(b) - 1);
    }
    snprintf(out, n, "%s/scanner", b);
}

static ctx_t *C(int id) { return id >= 1 && id <= MAXC && cs[id - 1].used ? &cs[id - 1] : NULL; }

int pisEnumerateDevice(int order, unsigned char *devID, unsigned char *devName)
{
    char d[1100]; struct stat st; scan_dir(d, sizeof d);
    if (order != 0 || stat(d, &st) != 0 || !S_ISDIR(st.st_mode)) return PIS_NODEVICE;
    strcpy((char *)devID, "SIM0");
    strcpy((char *)devName, ENGINE);
    return PIS_NOERROR;
}

int pisCreateContext(int *id)
{
    for (int i = 0; i < MAXC; i++)
        if (!cs[i].used) { memset(&cs[i], 0, sizeof cs[i]); cs[i].used = 1; cs[i].threshold = 44; *id = i + 1; return PIS_NOERROR; }
    return PIS_BADCONTEXT;
}

int pisDestroyContext(int id)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    free(c->tpl); memset(c, 0, sizeof *c);
    return PIS_NOERROR;
}

int pisOpenDevice(int id, const char *devID)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    unsigned char a[64], b[64];
    if (pisEnumerateDevice(0, a, b) != PIS_NOERROR) return PIS_NOTOPEN;
    c->open = 1;
    return PIS_NOERROR;
}

int pisCloseDevice(int id)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    c->open = 0;
    return PIS_NOERROR;
}

int pisGetInfo(int id, unsigned char *engine, int *w, int *h, int *res, int *featureSize, int *templateSize)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    if (!c->open) return PIS_NOTOPEN;
    strcpy((char *)engine, ENGINE);
    *w = W; *h = W; *res = 500; *featureSize = FEATURE_SIZE; *templateSize = TEMPLATE_SIZE;
    return PIS_NOERROR;
}

int pisSetMatchParameter(int id, int rotation, int threshold)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    c->threshold = threshold;
    return PIS_NOERROR;
}

int pisCapture(int id, unsigned char *img)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    if (!c->open) return PIS_NOTOPEN;
    char d[1100], first[256] = "", p[1400]; scan_dir(d, sizeof d);
    DIR *dir = opendir(d);
    if (!dir) return PIS_NOTOPEN;
    struct dirent *e;
    while ((e = readdir(dir))) {
        struct stat st;
        snprintf(p, sizeof p, "%s/%s", d, e->d_name);
        if (e->d_name[0] != '.' && stat(p, &st) == 0 && S_ISREG(st.st_mode) && (!*first || strcmp(e->d_name, first) < 0))
            snprintf(first, sizeof first, "%s", e->d_name);
    }
    closedir(dir);
    memset(img, 255, IMAGE_SIZE);
    if (!*first) { c->frame = 0; return PIS_NOERROR; }
    snprintf(p, sizeof p, "%s/%s", d, first);
    if (c->frame++ == 0) return PIS_NOERROR;          /* finger not down yet */
    FILE *f = fopen(p, "rb");
    if (f) { if (fread(img, 1, IMAGE_SIZE, f)) {} fclose(f); }
    if (c->frame > PRESS_FRAMES) { remove(p); c->frame = 0; }
    return PIS_NOERROR;
}

int pisCheckFp(int longInt, const unsigned char *img, int w, int h, int res, int *isFp, int *area)
{
    long dark = 0, n = (long)w * h;
    if (n <= 0 || n > IMAGE_SIZE) return PIS_PARAM;
    for (long i = 0; i < n; i++) dark += img[i] < 128;
    *area = (int)(dark * 100 / n);
    *isFp = *area >= 20;
    return PIS_NOERROR;
}

int pisProcess(int id, const unsigned char *img, int w, int h, int res, unsigned char *feature)
{
    if (!C(id)) return PIS_BADCONTEXT;
    if (w != W || h != W) return PIS_PARAM;
    memset(feature, 0, FEATURE_SIZE);
    for (int gy = 0; gy < 16; gy++)
        for (int gx = 0; gx < 16; gx++) {
            int s = 0;
            for (int y = 0; y < 2; y++) for (int x = 0; x < 2; x++) s += img[(gy * 16 + 7 + y) * W + gx * 16 + 7 + x];
            feature[gy * 16 + gx] = (unsigned char)(s / 4);
        }
    return PIS_NOERROR;
}

int pisCreateTemplate(int id, const unsigned char *f1, const unsigned char *f2, const unsigned char *f3, unsigned char *tpl)
{
    if (!C(id)) return PIS_BADCONTEXT;
    memset(tpl, 0, TEMPLATE_SIZE);
    for (int i = 0; i < SIG; i++) tpl[i] = (unsigned char)((f1[i] + f2[i] + f3[i]) / 3);
    return PIS_NOERROR;
}

static tpl_t *find(ctx_t *c, int tid)
{
    for (int i = 0; i < c->ntpl; i++) if (c->tpl[i].id == tid) return &c->tpl[i];
    return NULL;
}

int pisIdentify(int id, const unsigned char *feature, int *tid, unsigned char *updated, int *updatedFlag)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    int best = -1, bestScore = -1;
    for (int i = 0; i < c->ntpl; i++) {
        long diff = 0;
        for (int k = 0; k < SIG; k++) diff += abs(feature[k] - c->tpl[i].t[k]);
        int score = 100 - (int)(4 * diff / SIG);
        if (score > bestScore) { bestScore = score; best = i; }
    }
    *updatedFlag = 0;
    if (best < 0 || bestScore < c->threshold) return PIS_NOMATCH;
    *tid = c->tpl[best].id;
    memcpy(updated, c->tpl[best].t, TEMPLATE_SIZE);
    return PIS_NOERROR;
}

int pisAddTptArray(int id, int tid, const unsigned char *t)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    tpl_t *x = find(c, tid);
    if (!x) { c->tpl = realloc(c->tpl, sizeof(tpl_t) * (size_t)(c->ntpl + 1)); x = &c->tpl[c->ntpl++]; x->id = tid; }
    memcpy(x->t, t, TEMPLATE_SIZE);
    return PIS_NOERROR;
}

int pisSetAtTptArray(int id, int tid, const unsigned char *t)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    tpl_t *x = find(c, tid); if (!x) return PIS_NOTEMPLATE;
    memcpy(x->t, t, TEMPLATE_SIZE);
    return PIS_NOERROR;
}

int pisGetAtTptArray(int id, int tid, unsigned char *t)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    tpl_t *x = find(c, tid); if (!x) return PIS_NOTEMPLATE;
    memcpy(t, x->t, TEMPLATE_SIZE);
    return PIS_NOERROR;
}

int pisDeleteAtTptArray(int id, int tid)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    tpl_t *x = find(c, tid); if (!x) return PIS_NOTEMPLATE;
    *x = c->tpl[--c->ntpl];
    return PIS_NOERROR;
}

int pisClearTptArray(int id)
{
    ctx_t *c = C(id); if (!c) return PIS_BADCONTEXT;
    c->ntpl = 0;
    return PIS_NOERROR;
}

/* scanner template -> FK terminal fingerprint data (1680 bytes, same buffer): tag, template, zeros */
int AST2500_ToFK(unsigned char *data)
{
    memmove(data + 4, data, TEMPLATE_SIZE);
    memcpy(data, "AST1", 4);
    memset(data + 4 + TEMPLATE_SIZE, 0, 1680 - 4 - TEMPLATE_SIZE);
    return PIS_NOERROR;
}
