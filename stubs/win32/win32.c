/* Stand-in for the Windows API (user32, gdi32, winspool) that this project P/Invokes,
   for running it under Mono on Linux. Mapped by the <dllmap> entries of dllmap.config.
   - user32: AnimateWindow (no animation), ReleaseCapture, SendMessage (no window drag).
   - gdi32:  CreateRoundRectRgn (freed by DeleteObject) returns a libgdiplus GpRegion*, which is what Mono's
             Region.FromHrgn takes as an HRGN on Linux.
   - winspool: the raw data sent to a printer is appended to a file per printer in the
             folder named by KC_SPOOL_DIR (default /tmp). */
#include <dlfcn.h>
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int BOOL;
typedef uint32_t DWORD;

/* ---------- user32 ---------- */

BOOL AnimateWindow(void *hWnd, DWORD dwTime, DWORD dwFlags)
{
    (void)hWnd; (void)dwTime; (void)dwFlags;
    return 1;
}

BOOL ReleaseCapture(void)
{
    return 1;
}

intptr_t SendMessage(void *hWnd, uint32_t msg, intptr_t wParam, intptr_t lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 0;
}

/* ---------- gdi32 (through libgdiplus, the GDI+ that Mono's System.Drawing uses) ---------- */

typedef struct { float X, Y, Width, Height; } GpRectF;
typedef struct { uint32_t GdiplusVersion; void *DebugEventCallback; BOOL SuppressBackgroundThread; BOOL SuppressExternalCodecs; } GdiplusStartupInput;

enum { Ok = 0, GdiplusNotInitialized = 18 };

static int (*pGdiplusStartup)(uintptr_t *, const GdiplusStartupInput *, void *);
static int (*pGdipCreateRegionRect)(const GpRectF *, void **);
static int (*pGdipCreatePath)(int, void **);
static int (*pGdipAddPathArc)(void *, float, float, float, float, float, float);
static int (*pGdipClosePathFigure)(void *);
static int (*pGdipCreateRegionPath)(void *, void **);
static int (*pGdipDeletePath)(void *);
static int (*pGdipDeleteRegion)(void *);

static int carica_gdiplus(void)
{
    static int caricata = 0;
    void *lib;
    if (caricata)
        return 1;
    lib = dlopen("libgdiplus.so.0", RTLD_NOW);
    if (!lib)
        lib = dlopen("libgdiplus.so", RTLD_NOW);
    if (!lib)
        return 0;
    pGdiplusStartup = dlsym(lib, "GdiplusStartup");
    pGdipCreateRegionRect = dlsym(lib, "GdipCreateRegionRect");
    pGdipCreatePath = dlsym(lib, "GdipCreatePath");
    pGdipAddPathArc = dlsym(lib, "GdipAddPathArc");
    pGdipClosePathFigure = dlsym(lib, "GdipClosePathFigure");
    pGdipCreateRegionPath = dlsym(lib, "GdipCreateRegionPath");
    pGdipDeletePath = dlsym(lib, "GdipDeletePath");
    pGdipDeleteRegion = dlsym(lib, "GdipDeleteRegion");
    if (!pGdiplusStartup || !pGdipCreateRegionRect || !pGdipCreatePath || !pGdipAddPathArc
        || !pGdipClosePathFigure || !pGdipCreateRegionPath || !pGdipDeletePath || !pGdipDeleteRegion)
        return 0;
    caricata = 1;
    return 1;
}

/* Mono's System.Drawing starts GDI+ on first use; start it here only if nobody has yet. */
static void avvia_gdiplus(void)
{
    static int avviata = 0;
    uintptr_t token;
    GdiplusStartupInput input = { 1, NULL, 0, 0 };
    GpRectF prova = { 0, 0, 1, 1 };
    void *r = NULL;
    if (avviata)
        return;
    if (pGdipCreateRegionRect(&prova, &r) == GdiplusNotInitialized)
        pGdiplusStartup(&token, &input, NULL);
    else
        pGdipDeleteRegion(r);
    avviata = 1;
}

static void *regione_arrotondata(float x, float y, float w, float h, float ew, float eh)
{
    void *regione = NULL, *percorso = NULL;
    if (ew < 2 || eh < 2) {
        GpRectF r = { x, y, w, h };
        return pGdipCreateRegionRect(&r, &regione) == Ok ? regione : NULL;
    }
    if (pGdipCreatePath(0 /* FillModeAlternate */, &percorso) != Ok)
        return NULL;
    pGdipAddPathArc(percorso, x, y, ew, eh, 180, 90);
    pGdipAddPathArc(percorso, x + w - ew, y, ew, eh, 270, 90);
    pGdipAddPathArc(percorso, x + w - ew, y + h - eh, ew, eh, 0, 90);
    pGdipAddPathArc(percorso, x, y + h - eh, ew, eh, 90, 90);
    pGdipClosePathFigure(percorso);
    if (pGdipCreateRegionPath(percorso, &regione) != Ok)
        regione = NULL;
    pGdipDeletePath(percorso);
    return regione;
}

/* Region with corners rounded by an ellipse ew x eh, as gdi32's; the handle is a GpRegion*. */
void *CreateRoundRectRgn(int x1, int y1, int x2, int y2, int ew, int eh)
{
    int t, w, h;
    if (!carica_gdiplus())
        return NULL;
    if (x1 > x2) { t = x1; x1 = x2; x2 = t; }
    if (y1 > y2) { t = y1; y1 = y2; y2 = t; }
    w = x2 - x1;
    h = y2 - y1;
    if (ew < 0) ew = -ew;
    if (eh < 0) eh = -eh;
    if (ew > w) ew = w;
    if (eh > h) eh = h;
    avvia_gdiplus();
    return regione_arrotondata((float)x1, (float)y1, (float)w, (float)h, (float)ew, (float)eh);
}

/* gdi32's DeleteObject, for the regions made above: the handle is a GpRegion*. */
BOOL DeleteObject(void *h)
{
    if (!h || !carica_gdiplus())
        return 0;
    return pGdipDeleteRegion(h) == Ok;
}

/* ---------- winspool ---------- */

typedef struct { char *pDocName; char *pOutputFile; char *pDatatype; } DOCINFOA;

typedef struct {
    char percorso[4096];
    FILE *file;
    DWORD lavori;
} Stampante;

BOOL OpenPrinterA(const char *nome, void **phPrinter, void *pDefault)
{
    const char *cartella = getenv("KC_SPOOL_DIR");
    char pulito[256];
    size_t i, n;
    Stampante *s;
    (void)pDefault;
    if (!phPrinter) { errno = EINVAL; return 0; }
    *phPrinter = NULL;
    if (!cartella || !*cartella)
        cartella = "/tmp";
    if (!nome || !*nome)
        nome = "stampante";
    n = strlen(nome);
    if (n > sizeof(pulito) - 1)
        n = sizeof(pulito) - 1;
    for (i = 0; i < n; i++) {
        char c = nome[i];
        pulito[i] = ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '_') ? c : '_';
    }
    pulito[n] = 0;
    s = calloc(1, sizeof *s);
    if (!s) return 0;
    snprintf(s->percorso, sizeof s->percorso, "%s/%s.prn", cartella, pulito);
    *phPrinter = s;
    return 1;
}
BOOL OpenPrinter(const char *nome, void **phPrinter, void *pDefault) { return OpenPrinterA(nome, phPrinter, pDefault); }

DWORD StartDocPrinterA(void *hPrinter, DWORD level, DOCINFOA *di)
{
    Stampante *s = hPrinter;
    (void)level; (void)di;
    if (!s) { errno = EINVAL; return 0; }
    if (!s->file)
        s->file = fopen(s->percorso, "ab");
    if (!s->file)
        return 0;
    return ++s->lavori;
}
DWORD StartDocPrinter(void *hPrinter, DWORD level, DOCINFOA *di) { return StartDocPrinterA(hPrinter, level, di); }

BOOL StartPagePrinter(void *hPrinter)
{
    return hPrinter != NULL;
}

BOOL WritePrinter(void *hPrinter, const void *dati, DWORD quanti, DWORD *scritti)
{
    Stampante *s = hPrinter;
    size_t n;
    if (scritti) *scritti = 0;
    if (!s || !s->file) { errno = EINVAL; return 0; }
    n = fwrite(dati, 1, quanti, s->file);
    if (scritti) *scritti = (DWORD)n;
    return n == quanti;
}

BOOL EndPagePrinter(void *hPrinter)
{
    Stampante *s = hPrinter;
    return s && s->file && fflush(s->file) == 0;
}

BOOL EndDocPrinter(void *hPrinter)
{
    Stampante *s = hPrinter;
    int esito;
    if (!s || !s->file) { errno = EINVAL; return 0; }
    esito = fclose(s->file);
    s->file = NULL;
    return esito == 0;
}

BOOL ClosePrinter(void *hPrinter)
{
    Stampante *s = hPrinter;
    if (!s) { errno = EINVAL; return 0; }
    if (s->file)
        fclose(s->file);
    free(s);
    return 1;
}
