/*
 * Stand-in for the COM runtime's class activation, for running the library under Mono where
 * Windows' ole32.dll is not to be had. Built as libole32.so (soname libole32.so).
 * CoRegisterClassObject keeps a class object under its CLSID; CoCreateInstance asks that
 * object's IClassFactory for a new instance. Nothing else of the COM runtime is here.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct Unknown { void **vtbl; } Unknown;
typedef HRESULT (*QueryInterfaceFn)(Unknown *, const GUID *, void **);
typedef uint32_t (*RefFn)(Unknown *);
typedef HRESULT (*CreateInstanceFn)(Unknown *, Unknown *, const GUID *, void **);

#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)

static const GUID IID_IClassFactory = { 0x00000001, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

struct Registration { GUID clsid; Unknown *factory; uint32_t cookie; struct Registration *next; };
static struct Registration *registrations;
static uint32_t last_cookie;

HRESULT CoRegisterClassObject(const GUID *clsid, Unknown *unknown, uint32_t context, uint32_t flags, uint32_t *cookie)
{
    struct Registration *entry;
    (void)context; (void)flags;
    if (!clsid || !unknown || !cookie)
        return E_INVALIDARG;
    entry = malloc(sizeof *entry);
    if (!entry)
        return E_OUTOFMEMORY;
    ((RefFn)unknown->vtbl[1])(unknown);
    entry->clsid = *clsid;
    entry->factory = unknown;
    entry->cookie = *cookie = ++last_cookie;
    entry->next = registrations;
    registrations = entry;
    return 0;
}

HRESULT CoCreateInstance(const GUID *clsid, Unknown *outer, uint32_t context, const GUID *iid, void **result)
{
    struct Registration *entry;
    Unknown *factory = NULL;
    HRESULT hr;
    (void)context;
    if (!clsid || !iid || !result)
        return E_INVALIDARG;
    *result = NULL;
    for (entry = registrations; entry; entry = entry->next)
        if (memcmp(&entry->clsid, clsid, sizeof *clsid) == 0)
            break;
    if (!entry)
        return REGDB_E_CLASSNOTREG;
    hr = ((QueryInterfaceFn)entry->factory->vtbl[0])(entry->factory, &IID_IClassFactory, (void **)&factory);
    if (hr < 0)
        return hr;
    hr = ((CreateInstanceFn)factory->vtbl[3])(factory, outer, iid, result);
    ((RefFn)factory->vtbl[2])(factory);
    return hr;
}
