/* Stand-in for the Windows print spooler calls in winspool.drv (OpenPrinterA, StartDocPrinterA,
 * StartPagePrinter, WritePrinter, EndPagePrinter, EndDocPrinter, ClosePrinter) that the program's
 * ESCph class uses to send raw ESC/POS bytes to a receipt or kitchen printer.
 * Each document is collected between StartDocPrinterA and EndDocPrinter and then appended, whole and
 * under a file lock, to <dir>/<printer name>.prn, where <dir> is $QUATERIO_PRINT_DIR or ./print.
 * Characters of the printer name that can't be in a file name ('/', '\\', ':') become '_'.
 * Built for Mono as libwinspool.so and mapped to "winspool.Drv" with a dllmap (see README.md). */
#include <errno.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <sys/stat.h>
#include <unistd.h>

typedef struct { char *pDocName; char *pOutputFile; char *pDatatype; } DOCINFOA;

typedef struct {
    char path[4096];
    unsigned char *buf;
    size_t len, cap;
    int in_doc;
} printer;

static int job_counter;

int OpenPrinterA(const char *name, void **handle, void *defaults)
{
    (void)defaults;
    if (!handle) return 0;
    *handle = NULL;
    if (!name || !*name) return 0;
    const char *dir = getenv("QUATERIO_PRINT_DIR");
    if (!dir || !*dir) dir = "./print";
    mkdir(dir, 0777);
    printer *p = calloc(1, sizeof *p);
    if (!p) return 0;
    int n = snprintf(p->path, sizeof p->path, "%s/", dir);
    for (const char *c = name; *c && n < (int)sizeof p->path - 5; c++)
        p->path[n++] = (*c == '/' || *c == '\\' || *c == ':') ? '_' : *c;
    strcpy(p->path + n, ".prn");
    *handle = p;
    return 1;
}

int StartDocPrinterA(void *h, int level, DOCINFOA *info)
{
    (void)level; (void)info;
    printer *p = h;
    if (!p || p->in_doc) return 0;
    p->in_doc = 1;
    p->len = 0;
    return ++job_counter;
}

int StartPagePrinter(void *h) { printer *p = h; return p && p->in_doc; }
int EndPagePrinter(void *h) { printer *p = h; return p && p->in_doc; }

int WritePrinter(void *h, const void *data, int count, int *written)
{
    printer *p = h;
    if (written) *written = 0;
    if (!p || !p->in_doc || count < 0) return 0;
    if (p->len + count > p->cap) {
        size_t cap = (p->len + count) * 2 + 256;
        unsigned char *b = realloc(p->buf, cap);
        if (!b) return 0;
        p->buf = b; p->cap = cap;
    }
    memcpy(p->buf + p->len, data, count);
    p->len += count;
    if (written) *written = count;
    return 1;
}

int EndDocPrinter(void *h)
{
    printer *p = h;
    if (!p || !p->in_doc) return 0;
    p->in_doc = 0;
    int fd = open(p->path, O_WRONLY | O_CREAT | O_APPEND, 0666);
    if (fd < 0) return 0;
    flock(fd, LOCK_EX);
    size_t off = 0;
    while (off < p->len) {
        ssize_t w = write(fd, p->buf + off, p->len - off);
        if (w < 0) { if (errno == EINTR) continue; break; }
        off += w;
    }
    flock(fd, LOCK_UN);
    close(fd);
    int ok = off == p->len;
    p->len = 0;
    return ok;
}

int ClosePrinter(void *h)
{
    printer *p = h;
    if (!p) return 0;
    free(p->buf);
    free(p);
    return 1;
}
