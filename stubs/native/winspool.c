/*
 * Stand-in for the Windows spooler, winspool.drv: the seven calls the print part imports
 * (PrintHelper.cs), loaded by Mono as libwinspool.so through the <dllmap> in
 * Norvabex.Com.Print.dll.config. A printer queue is a file: each RAW job's bytes are appended to
 * $NORVABEX_SPOOL_DIR/<queue name>.prn (/tmp when unset), and StartDocPrinter says on standard
 * error where the job goes.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { const char *pDocName, *pOutputFile, *pDatatype; } DOC_INFO_1;
typedef struct { char path[4096]; FILE *f; } Queue;

static int jobs;

int OpenPrinter(const char *name, void **handle, void *defaults)
{
    const char *dir = getenv("NORVABEX_SPOOL_DIR");
    Queue *q;
    char *s;
    int n;

    (void)defaults;
    if (!name || !*name || !handle || !(q = calloc(1, sizeof *q)))
        return 0;
    n = snprintf(q->path, sizeof q->path, "%s/", dir && *dir ? dir : "/tmp");
    snprintf(q->path + n, sizeof q->path - n, "%s.prn", name);
    for (s = q->path + n; *s; s++)   /* the queue name is one file name */
        if (*s == '/') *s = '_';
    *handle = q;
    return 1;
}

int StartDocPrinter(void *handle, int level, DOC_INFO_1 *info)
{
    Queue *q = handle;

    if (!q || level != 1 || !info || q->f || !(q->f = fopen(q->path, "ab")))
        return 0;
    fprintf(stderr, "winspool stand-in: job %d \"%s\" (%s) -> %s\n", ++jobs,
            info->pDocName ? info->pDocName : "", info->pDatatype ? info->pDatatype : "", q->path);
    return jobs;
}

int StartPagePrinter(void *handle) { return handle && ((Queue *)handle)->f; }
int EndPagePrinter(void *handle) { return handle && ((Queue *)handle)->f; }

int WritePrinter(void *handle, const void *buf, int count, int *written)
{
    Queue *q = handle;
    size_t n = 0;

    if (q && q->f && buf && count > 0) {
        n = fwrite(buf, 1, (size_t)count, q->f);
        fflush(q->f);
    }
    if (written) *written = (int)n;
    return q && q->f && (int)n == (count > 0 ? count : 0);
}

int EndDocPrinter(void *handle)
{
    Queue *q = handle;

    if (!q || !q->f) return 0;
    fclose(q->f);
    q->f = NULL;
    return 1;
}

int ClosePrinter(void *handle)
{
    Queue *q = handle;

    if (!q) return 0;
    if (q->f) fclose(q->f);
    free(q);
    return 1;
}
