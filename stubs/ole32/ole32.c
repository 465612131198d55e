/*
 * Stand-in for ole32's CoCreateInstance under Mono (Linux has no ole32.dll), for the comms
 * server's COM class FenteVio.BelsaRixClass. Mono creates a [ComImport] class through
 * CoCreateInstance in "ole32.dll", which it finds as libole32.so through LD_LIBRARY_PATH.
 * The server object answers QueryInterface/AddRef/Release and IBelsaRix.GetParameters, which
 * gives the server's current settings from the environment variable BELSARIX_PARAMETERS:
 * "<protocol> <baud rate code> <port> <timeout ms>" (enmKnProtocols, enmKnBaudRates, COM port);
 * each one absent keeps its default: 2 (ANSI), 9 (9600 baud), 1, 100.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct
{
    unsigned int d1;
    unsigned short d2, d3;
    unsigned char d4[8];
} GUID;

typedef struct
{
    int Protocol, BaudRate, Port, TimeOut;
} KNM_PARAMETERS;

typedef struct
{
    void **vtbl;
    int refs;
} Server;

#define S_OK 0
#define E_NOTIMPL ((int)0x80004001)
#define E_NOINTERFACE ((int)0x80004002)
#define E_POINTER ((int)0x80004003)
#define REGDB_E_CLASSNOTREG ((int)0x80040154)
#define KN_E_OK 0

static const GUID CLSID_BelsaRix = { 0x657A0C21, 0xA7E7, 0x402A, { 0xB7, 0x5D, 0xE4, 0xC0, 0x2E, 0x44, 0x62, 0x2F } };
static const GUID IID_IBelsaRix = { 0x7A7C8B01, 0x48C6, 0x45A1, { 0x8E, 0x60, 0x0A, 0x8C, 0x4B, 0xAB, 0xD9, 0xD1 } };
static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

static int AddRef(Server *self)
{
    return ++self->refs;
}

static int Release(Server *self)
{
    int refs = --self->refs;
    if (refs == 0)
        free(self);
    return refs;
}

static int QueryInterface(Server *self, const GUID *iid, void **out)
{
    if (!out)
        return E_POINTER;
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IBelsaRix, sizeof(GUID)))
    {
        *out = NULL;
        return E_NOINTERFACE;
    }
    AddRef(self);
    *out = self;
    return S_OK;
}

static int NotImplemented(Server *self)
{
    return E_NOTIMPL;
}

/* Not [PreserveSig]: the HRESULT is the call's status, the method's own result comes in *ret. */
static int GetParameters(Server *self, KNM_PARAMETERS *pars, int *ret)
{
    const char *settings = getenv("BELSARIX_PARAMETERS");
    pars->Protocol = 2;
    pars->BaudRate = 9;
    pars->Port = 1;
    pars->TimeOut = 100;
    if (settings)
        sscanf(settings, "%d %d %d %d", &pars->Protocol, &pars->BaudRate, &pars->Port, &pars->TimeOut);
    *ret = KN_E_OK;
    return S_OK;
}

/* IBelsaRix is dual: 3 IUnknown and 4 IDispatch slots, then its methods in declaration order;
   GetParameters is its 8th method (RegisterUser ... SetParameters before it), so slot 14. */
static void *ServerVtbl[15] =
{
    QueryInterface, AddRef, Release,
    NotImplemented, NotImplemented, NotImplemented, NotImplemented,
    NotImplemented, NotImplemented, NotImplemented, NotImplemented,
    NotImplemented, NotImplemented, NotImplemented,
    GetParameters
};

int CoCreateInstance(const GUID *clsid, void *outer, unsigned int context, const GUID *iid, void **out)
{
    Server *server;
    int hr;
    *out = NULL;
    if (memcmp(clsid, &CLSID_BelsaRix, sizeof(GUID)))
        return REGDB_E_CLASSNOTREG;
    server = calloc(1, sizeof(Server));
    server->vtbl = ServerVtbl;
    server->refs = 1;
    hr = QueryInterface(server, iid, out);
    Release(server);
    return hr;
}
