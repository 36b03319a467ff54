/* Stand-in for Windows' ole32 on Linux, built as libole32.so: the COM class registry
 * (CoRegisterClassObject, CoCreateInstance) that Mono calls for `new LorroTraMText()`, and a
 * native connection point for the control stand-ins (IUnknown and IConnectionPoint), which Mono
 * wraps as a real COM object. Not the real ole32: only what the stand-ins and Mono call. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct IUnknown IUnknown;
typedef struct {
    HRESULT (*QueryInterface)(IUnknown *self, const GUID *iid, void **out);
    uint32_t (*AddRef)(IUnknown *self);
    uint32_t (*Release)(IUnknown *self);
} IUnknownVtbl;
struct IUnknown { const IUnknownVtbl *vtbl; };
typedef struct {
    IUnknownVtbl unknown;
    HRESULT (*CreateInstance)(IUnknown *self, IUnknown *outer, const GUID *iid, void **out);
    HRESULT (*LockServer)(IUnknown *self, int lock);
} IClassFactoryVtbl;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_POINTER ((HRESULT)0x80004003)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)

static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IClassFactory = {0x00000001, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IConnectionPoint = {0xB196B286, 0xBAB4, 0x101A, {0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07}};

/* The class registry: one entry a registration, newest first. */
typedef struct Registration {
    GUID clsid;
    IUnknown *factory;
    uint32_t cookie;
    struct Registration *next;
} Registration;
static Registration *registrations;
static uint32_t next_registration = 1;

HRESULT CoRegisterClassObject(const GUID *clsid, IUnknown *factory, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    Registration *r = malloc(sizeof *r);
    if (r == NULL)
        return E_OUTOFMEMORY;
    r->clsid = *clsid;
    r->factory = factory;
    factory->vtbl->AddRef(factory);
    r->cookie = next_registration++;
    r->next = registrations;
    registrations = r;
    if (cookie != NULL)
        *cookie = r->cookie;
    return S_OK;
}

HRESULT CoCreateInstance(const GUID *clsid, IUnknown *outer, uint32_t context, const GUID *iid, void **out)
{
    Registration *r;
    IUnknown *factory;
    HRESULT hr;
    if (out == NULL)
        return E_POINTER;
    *out = NULL;
    for (r = registrations; r != NULL; r = r->next)
        if (memcmp(&r->clsid, clsid, sizeof(GUID)) == 0)
            break;
    if (r == NULL)
        return REGDB_E_CLASSNOTREG;
    hr = r->factory->vtbl->QueryInterface(r->factory, &IID_IClassFactory, (void **)&factory);
    if (hr != S_OK)
        return hr;
    hr = ((const IClassFactoryVtbl *)factory->vtbl)->CreateInstance(factory, outer, iid, out);
    factory->vtbl->Release(factory);
    return hr;
}

/* The connection point: the sinks advised on it, each with its cookie, in advise order. */
typedef struct {
    IUnknown *sink;
    uint32_t cookie;
} Connection;
typedef struct {
    const void *vtbl;
    uint32_t refs;
    GUID iid;
    Connection *connections;
    int count, capacity;
    uint32_t next_cookie;
} ConnectionPoint;

static HRESULT cp_query_interface(ConnectionPoint *self, const GUID *iid, void **out)
{
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) != 0 && memcmp(iid, &IID_IConnectionPoint, sizeof(GUID)) != 0) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    self->refs++;
    *out = self;
    return S_OK;
}

static uint32_t cp_add_ref(ConnectionPoint *self)
{
    return ++self->refs;
}

static uint32_t cp_release(ConnectionPoint *self)
{
    int i;
    if (--self->refs > 0)
        return self->refs;
    for (i = 0; i < self->count; i++)
        self->connections[i].sink->vtbl->Release(self->connections[i].sink);
    free(self->connections);
    free(self);
    return 0;
}

static HRESULT cp_get_connection_interface(ConnectionPoint *self, GUID *iid)
{
    *iid = self->iid;
    return S_OK;
}

/* GetConnectionPointContainer and EnumConnections, which nothing calls. */
static HRESULT cp_not_implemented(ConnectionPoint *self, void **out)
{
    *out = NULL;
    return E_NOTIMPL;
}

static HRESULT cp_advise(ConnectionPoint *self, IUnknown *sink, uint32_t *cookie)
{
    if (self->count == self->capacity) {
        int capacity = self->capacity ? 2 * self->capacity : 4;
        Connection *grown = realloc(self->connections, capacity * sizeof(Connection));
        if (grown == NULL)
            return E_OUTOFMEMORY;
        self->connections = grown;
        self->capacity = capacity;
    }
    sink->vtbl->AddRef(sink);
    self->connections[self->count].sink = sink;
    self->connections[self->count].cookie = *cookie = self->next_cookie++;
    self->count++;
    return S_OK;
}

static HRESULT cp_unadvise(ConnectionPoint *self, uint32_t cookie)
{
    int i;
    for (i = 0; i < self->count; i++) {
        if (self->connections[i].cookie == cookie) {
            IUnknown *sink = self->connections[i].sink;
            memmove(&self->connections[i], &self->connections[i + 1], (self->count - i - 1) * sizeof(Connection));
            self->count--;
            sink->vtbl->Release(sink);
            return S_OK;
        }
    }
    return CONNECT_E_NOCONNECTION;
}

static const void *cp_vtbl[] = {
    (void *)cp_query_interface, (void *)cp_add_ref, (void *)cp_release,
    (void *)cp_get_connection_interface, (void *)cp_not_implemented,
    (void *)cp_advise, (void *)cp_unadvise, (void *)cp_not_implemented,
};

/* A new connection point for the events interface iid, with one reference, for the caller. */
IUnknown *ConnectionPointCreate(const GUID *iid)
{
    ConnectionPoint *cp = calloc(1, sizeof *cp);
    if (cp == NULL)
        return NULL;
    cp->vtbl = cp_vtbl;
    cp->refs = 1;
    cp->iid = *iid;
    cp->next_cookie = 1;
    return (IUnknown *)cp;
}

/* Copies up to max of the advised sinks into sinks, in advise order, and returns how many there
 * are. The pointers carry no reference of their own. */
int ConnectionPointSinks(IUnknown *unknown, IUnknown **sinks, int max)
{
    ConnectionPoint *cp = (ConnectionPoint *)unknown;
    int i;
    for (i = 0; i < cp->count && i < max; i++)
        sinks[i] = cp->connections[i].sink;
    return cp->count;
}
