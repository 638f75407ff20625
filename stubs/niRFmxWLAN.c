/*
 * niRFmxWLAN.c -- stand-in for NI's RFmx WLAN driver (niRFmxWLAN.dll) and for the
 * RF signal analyzer it commands.
 *
 * This is a plain stand-in, NOT a WLAN demodulator and not NI code: it is written from the
 * callers in src/ (the DllImports of RFmxWlanMXNativeMethods and the wrappers around them).
 * It keeps sessions, signal configurations and typed attributes in memory, answers the error
 * queries, and (in later sections) stores and evaluates simple measurement records. It is built by stubs/NationalInstruments.RFmx.Stubs.csproj
 * into libniRFmxWLAN.dll.so, the name under which .NET on Linux finds DllImport("niRFmxWLAN.dll").
 *
 * Conventions of every exported entry point:
 *   - returns int32_t: 0 = success, negative = error (one of the WLAN_ERR_* codes below);
 *   - C strings are char* in UTF-8; a NULL string argument is taken as "";
 *   - the instrument handle is a pointer-sized integer (intptr_t): 1, 2, 3 ... given out by
 *     RFmxInstr_Initialize and never reused; 0 is the "null handle";
 *   - the whole entry point runs under one global mutex (ENTER / LEAVE);
 *   - a failing call records its code and description as the last error of its session
 *     (or as the global last error for a null, unknown or closed handle) via fail().
 *
 * Layout of this file:
 *   1. Constants: error codes and texts, personality, default signal name
 *   2. Small utilities (memory, strings, string out-parameters)
 *   3. Data model (sessions, signals, attributes) and global state
 *   4. Errors (recording the last error)
 *   5. Sessions (handle table)
 *   6. Selectors (signal part, attribute key, sub-keys)
 *   7. Signals (create, find, clone, delete)
 *   8. Attributes (typed get / set / reset by signal, key and id)
 *   9. Entry points: sessions (RFmxInstr_*, called by the C# InstrMX stand-in)
 *  10. Entry points: signal configurations (RFmxWLAN_Create/Clone/DeleteSignalConfiguration)
 *  11. Entry points: attributes (RFmxWLAN_Get/Set/ResetAttribute*, RFmxWLAN_ResetToDefault)
 *  12. Entry points: errors (RFmxWLAN_GetError, RFmxWLAN_GetErrorString)
 *  13. Configuration entry points (RFmxWLAN_*Cfg*, DisableTrigger, SelectMeasurements)
 *  14. Measurement entry points (run control, analysis, named results, TXP / Power Ramp /
 *      SEM fetches)
 *  15. DSSS and OFDM ModAcc (fetches, reference waveforms, noise calibration, OFDM AutoLevel)
 */

#include <math.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define EXPORT __attribute__((visibility("default")))

/* ======================================================================================
 * 1. Constants
 * ====================================================================================== */

#define WLAN_SUCCESS                    0
#define WLAN_ERR_INVALID_SESSION        (-385001) /* unknown, closed or null handle (C# IsErrorCodeForInvalidHandle) */
#define WLAN_ERR_UNKNOWN_SIGNAL         (-385002) /* the named signal does not exist in the session */
#define WLAN_ERR_ATTRIBUTE_TYPE         (-385003) /* attribute read with another type than it was set */
#define WLAN_ERR_NO_RESULT              (-385004) /* fetch with no measured result */
#define WLAN_ERR_FILE_NOT_FOUND         (-385005) /* file not found */
#define WLAN_ERR_INVALID_ARGUMENT       (-385006) /* invalid argument */
#define WLAN_ERR_NOT_INITIATED          (-385007) /* no measurement initiated */

/* Personality reported by RFmxInstr_CheckIfSignalExists for a WLAN signal (RFmxWlanMXImpl expects 512). */
#define WLAN_PERSONALITY                512

/* Name of the default signal: meant by selectors without "signal::" and by the signal name "". */
#define WLAN_DEFAULT_SIGNAL_NAME        "default@WLAN"

/* Selector prefixes ("signal::" is matched case-insensitively). */
#define SELECTOR_SIGNAL_PREFIX          "signal::"
#define SELECTOR_RESULT_PREFIX          "result::"

static const struct {
    int32_t code;
    const char *text;
} error_table[] = {
    { WLAN_SUCCESS,              "No error." },
    { WLAN_ERR_INVALID_SESSION,  "The session handle is not valid: it was never given out, or its session was closed." },
    { WLAN_ERR_UNKNOWN_SIGNAL,   "The signal configuration does not exist in this session." },
    { WLAN_ERR_ATTRIBUTE_TYPE,   "The attribute was read with another data type than the one it was set with." },
    { WLAN_ERR_NO_RESULT,        "There is no measured result to fetch for this signal and result name." },
    { WLAN_ERR_FILE_NOT_FOUND,   "The file was not found." },
    { WLAN_ERR_INVALID_ARGUMENT, "An argument is not valid." },
    { WLAN_ERR_NOT_INITIATED,    "No measurement has been initiated." },
};

/* Text of a known code, or NULL for a code that is not one of this stand-in's. */
static const char *error_text(int32_t code)
{
    size_t i;
    for (i = 0; i < sizeof error_table / sizeof error_table[0]; i++)
        if (error_table[i].code == code)
            return error_table[i].text;
    return NULL;
}

/* ======================================================================================
 * 2. Small utilities
 * ====================================================================================== */

/* Allocation that never returns NULL (a stand-in has no sensible way on without memory). */
static void *xmalloc(size_t n)
{
    void *p = malloc(n ? n : 1);
    if (!p) { fputs("niRFmxWLAN stand-in: out of memory\n", stderr); abort(); }
    return p;
}

static void *xrealloc(void *old, size_t n)
{
    void *p = realloc(old, n ? n : 1);
    if (!p) { fputs("niRFmxWLAN stand-in: out of memory\n", stderr); abort(); }
    return p;
}

/* Grows a dynamic array (*items, *cap) so that it holds at least `need` elements of `size`. */
static void grow(void **items, size_t *cap, size_t need, size_t size)
{
    size_t c;
    if (need <= *cap) return;
    c = *cap ? *cap * 2 : 8;
    while (c < need) c *= 2;
    *items = xrealloc(*items, c * size);
    *cap = c;
}

/* NULL-tolerant string helpers. */
static const char *str_or_empty(const char *s) { return s ? s : ""; }

static char *str_ndup(const char *s, size_t n)
{
    char *d = xmalloc(n + 1);
    if (n) memcpy(d, s, n);
    d[n] = '\0';
    return d;
}

static char *str_dup(const char *s) { s = str_or_empty(s); return str_ndup(s, strlen(s)); }

static char *str_vprintf(const char *fmt, va_list ap)
{
    va_list ap2;
    int n;
    char *d;
    va_copy(ap2, ap);
    n = vsnprintf(NULL, 0, fmt, ap2);
    va_end(ap2);
    if (n < 0) return str_dup("");
    d = xmalloc((size_t)n + 1);
    vsnprintf(d, (size_t)n + 1, fmt, ap);
    return d;
}

static char *str_printf(const char *fmt, ...) __attribute__((format(printf, 1, 2)));
static char *str_printf(const char *fmt, ...)
{
    va_list ap;
    char *d;
    va_start(ap, fmt);
    d = str_vprintf(fmt, ap);
    va_end(ap);
    return d;
}

/* ======================================================================================
 * 3. Data model and global state
 * ====================================================================================== */

typedef enum {
    ATTR_I32 = 1,
    ATTR_I64,
    ATTR_F64,
    ATTR_STRING
} attr_type_t;

/* One attribute value of a signal, keyed by (key = selector without its signal part, id). */
typedef struct {
    char *key;
    int32_t id;
    attr_type_t type;
    union {
        int32_t i32;
        int64_t i64;
        double f64;
        char *str;   /* owned */
    } v;
} attr_t;

typedef struct session session_t;

/* A signal configuration of a session. */
typedef struct signal {
    char *name;              /* "default@WLAN" for the default signal */
    session_t *session;      /* owner (errors of helpers working on the signal go there) */
    attr_t *attrs;           /* dynamic array */
    size_t n_attrs, cap_attrs;
    /* Measurement records and results of this signal (NULL until the first is stored); see
       the measurement section. Freed in signal_free; a clone does not take them. */
    struct meas_state *meas;
    struct signal *next;
} signal_t;

/* The last error of a session, or the global one. */
typedef struct {
    int32_t code;            /* 0 = none */
    char *description;       /* owned; NULL = "" */
} last_error_t;

/* An instrument session (RFmxInstr_Initialize .. RFmxInstr_Close). */
struct session {
    intptr_t handle;
    char *resource_name;
    char *option_string;
    signal_t *signals;       /* linked list */
    last_error_t last_error;
};

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static session_t **g_sessions;     /* g_sessions[h - 1] is handle h's session, NULL once closed */
static size_t g_n_handles;         /* handles given out so far (the next handle is g_n_handles + 1) */
static size_t g_cap_sessions;
static last_error_t g_last_error;  /* last error of calls with a null, unknown or closed handle */

/* Every entry point: ENTER(); ... LEAVE(rc); (LEAVE returns rc). */
#define ENTER()    pthread_mutex_lock(&g_lock)
#define LEAVE(rc)  do { int32_t leave_rc_ = (rc); pthread_mutex_unlock(&g_lock); return leave_rc_; } while (0)

/* ======================================================================================
 * 4. Errors
 * ====================================================================================== */

static void last_error_set(last_error_t *e, int32_t code, char *owned_description)
{
    free(e->description);
    e->code = code;
    e->description = owned_description;
}

/*
 * Records `code` as the last error of session `s` (of the global state when s is NULL) and
 * returns it. The description is the code's text, followed by the detail built from
 * detail_fmt (printf-style; NULL for none), e.g.
 *     return fail(s, WLAN_ERR_UNKNOWN_SIGNAL, "Signal name: \"%s\".", name);
 */
static int32_t fail(session_t *s, int32_t code, const char *detail_fmt, ...)
    __attribute__((format(printf, 3, 4)));
static int32_t fail(session_t *s, int32_t code, const char *detail_fmt, ...)
{
    const char *base = error_text(code);
    char *desc;
    if (!base) base = "Error.";
    if (detail_fmt) {
        va_list ap;
        char *detail;
        va_start(ap, detail_fmt);
        detail = str_vprintf(detail_fmt, ap);
        va_end(ap);
        desc = str_printf("%s %s", base, detail);
        free(detail);
    } else {
        desc = str_dup(base);
    }
    last_error_set(s ? &s->last_error : &g_last_error, code, desc);
    return code;
}

/*
 * The size-query protocol for string out-parameters (GetAttributeString, GetError,
 * GetErrorString, and any later string getter):
 *   size == 0 (buf may be NULL): returns the needed size strlen(src) + 1 (positive);
 *   size  > 0: copies at most size - 1 bytes (not splitting a UTF-8 sequence) and a NUL, returns 0;
 *   size  < 0, or size > 0 with buf NULL: invalid argument (recorded on s, or globally).
 */
static int32_t copy_string_out(session_t *s, const char *src, int32_t size, char *buf)
{
    size_t len, n;
    src = str_or_empty(src);
    len = strlen(src);
    if (size == 0)
        return len + 1 > INT32_MAX ? INT32_MAX : (int32_t)(len + 1);
    if (size < 0 || !buf)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "String buffer size %d with %s buffer.",
                    (int)size, buf ? "a" : "a NULL");
    n = len < (size_t)size - 1 ? len : (size_t)size - 1;
    if (n < len)
        while (n > 0 && ((unsigned char)src[n] & 0xC0) == 0x80) n--;  /* keep UTF-8 whole */
    memcpy(buf, src, n);
    buf[n] = '\0';
    return WLAN_SUCCESS;
}

/* ======================================================================================
 * 5. Sessions
 * ====================================================================================== */

/* The open session of a handle, or NULL (null, unknown or closed handle). Records nothing. */
static session_t *session_lookup(intptr_t handle)
{
    if (handle <= 0 || (uintptr_t)handle > g_n_handles) return NULL;
    return g_sessions[handle - 1];
}

/* Like session_lookup, but records WLAN_ERR_INVALID_SESSION globally when there is none. */
static int32_t session_get(intptr_t handle, session_t **out)
{
    *out = session_lookup(handle);
    if (!*out)
        return fail(NULL, WLAN_ERR_INVALID_SESSION, "Handle: %ld.", (long)handle);
    return WLAN_SUCCESS;
}

static void signal_free(signal_t *sig);

static session_t *session_new(const char *resource_name, const char *option_string)
{
    session_t *s = xmalloc(sizeof *s);
    memset(s, 0, sizeof *s);
    s->resource_name = str_dup(resource_name);
    s->option_string = str_dup(option_string);
    grow((void **)&g_sessions, &g_cap_sessions, g_n_handles + 1, sizeof *g_sessions);
    g_sessions[g_n_handles++] = s;
    s->handle = (intptr_t)g_n_handles;
    return s;
}

/* Closes a session: frees it and its signals; its handle is unknown from then on. */
static void session_free(session_t *s)
{
    signal_t *sig, *next;
    if (!s) return;
    g_sessions[s->handle - 1] = NULL;
    for (sig = s->signals; sig; sig = next) {
        next = sig->next;
        signal_free(sig);
    }
    free(s->resource_name);
    free(s->option_string);
    free(s->last_error.description);
    free(s);
}

/* ======================================================================================
 * 6. Selectors
 *
 * A selector "signal::NAME" or "signal::NAME/REST" names signal NAME; REST (after the first
 * "/" that follows the signal part, "" if none) is the attribute key. A selector without
 * "signal::" names the default signal and is the key as a whole. An empty NAME means the
 * default signal. Sub-parts of a key are separated by "/" ("result::r/offset0", ...).
 * ====================================================================================== */

static int has_prefix_ci(const char *s, const char *prefix)
{
    return strncasecmp(s, prefix, strlen(prefix)) == 0;
}

/* Maps an empty name to the default signal name. */
static void name_or_default(const char **name, size_t *len)
{
    if (*len == 0) {
        *name = WLAN_DEFAULT_SIGNAL_NAME;
        *len = strlen(WLAN_DEFAULT_SIGNAL_NAME);
    }
}

/* Splits a selector into the signal name (*name, *len; not NUL-terminated) and the key *rest. */
static void selector_split(const char *selector, const char **name, size_t *len, const char **rest)
{
    selector = str_or_empty(selector);
    if (has_prefix_ci(selector, SELECTOR_SIGNAL_PREFIX)) {
        const char *p = selector + strlen(SELECTOR_SIGNAL_PREFIX);
        const char *slash = strchr(p, '/');
        *name = p;
        *len = slash ? (size_t)(slash - p) : strlen(p);
        *rest = slash ? slash + 1 : "";
    } else {
        *name = "";
        *len = 0;
        *rest = selector;
    }
    name_or_default(name, len);
}

/*
 * The signal named by a signal-name argument (Create/Clone/Delete, CheckIfSignalExists):
 * a plain name (as a whole), or "signal::NAME" (up to a following "/"); "" = default signal.
 */
static void signal_arg_parse(const char *arg, const char **name, size_t *len)
{
    arg = str_or_empty(arg);
    if (has_prefix_ci(arg, SELECTOR_SIGNAL_PREFIX)) {
        const char *rest;
        selector_split(arg, name, len, &rest);
        return;
    }
    *name = arg;
    *len = strlen(arg);
    name_or_default(name, len);
}

/* "rest/part", or "part" when rest is empty. Caller frees. */
static char *key_join(const char *rest, const char *part)
{
    rest = str_or_empty(rest);
    return *rest ? str_printf("%s/%s", rest, str_or_empty(part)) : str_dup(part);
}

/*
 * The sub-key of element `index` below a key, as the C# BuildOffsetString & co. build it:
 * subkey("", "offset", 2) = "offset2", subkey("result::r", "gate", 0) = "result::r/gate0".
 * prefix is "offset", "gate", "segment", ... Caller frees.
 */
static char *subkey(const char *rest, const char *prefix, int32_t index)
{
    char *part = str_printf("%s%d", prefix, (int)index);
    char *key = key_join(rest, part);
    free(part);
    return key;
}

/*
 * Finds the "/"-separated part of key `rest` that starts with `prefix` (case-insensitive)
 * and gives its value after the prefix (*value, *len; not NUL-terminated). Returns 1 when
 * found, else 0 (*value = "", *len = 0). E.g. selector_part("result::r/offset0",
 * SELECTOR_RESULT_PREFIX, ...) gives "r" (the result name; "" is the default result).
 */
static int selector_part(const char *rest, const char *prefix, const char **value, size_t *len)
{
    const char *p = str_or_empty(rest);
    size_t plen = strlen(prefix);
    *value = "";
    *len = 0;
    while (*p) {
        const char *end = strchr(p, '/');
        size_t n = end ? (size_t)(end - p) : strlen(p);
        if (n >= plen && strncasecmp(p, prefix, plen) == 0) {
            *value = p + plen;
            *len = n - plen;
            return 1;
        }
        if (!end) break;
        p = end + 1;
    }
    return 0;
}

/* ======================================================================================
 * 7. Signals
 * ====================================================================================== */

static signal_t *signal_find(session_t *s, const char *name, size_t len)
{
    signal_t *sig;
    for (sig = s->signals; sig; sig = sig->next)
        if (strlen(sig->name) == len && memcmp(sig->name, name, len) == 0)
            return sig;
    return NULL;
}

/* The signal of that name; created (with no attributes) when it doesn't exist yet. */
static signal_t *signal_create(session_t *s, const char *name, size_t len)
{
    signal_t *sig = signal_find(s, name, len);
    if (sig) return sig;
    sig = xmalloc(sizeof *sig);
    memset(sig, 0, sizeof *sig);
    sig->name = str_ndup(name, len);
    sig->session = s;
    sig->next = s->signals;
    s->signals = sig;
    return sig;
}

static void attr_reset_all(signal_t *sig);
static void meas_free(struct meas_state *m);   /* measurement section */

static void signal_free(signal_t *sig)
{
    meas_free(sig->meas);
    attr_reset_all(sig);
    free(sig->attrs);
    free(sig->name);
    free(sig);
}

/* Unlinks a signal from its session and frees it. */
static void signal_delete(signal_t *sig)
{
    signal_t **pp;
    for (pp = &sig->session->signals; *pp; pp = &(*pp)->next)
        if (*pp == sig) { *pp = sig->next; break; }
    signal_free(sig);
}

/* The signal of a signal-name argument, or WLAN_ERR_UNKNOWN_SIGNAL recorded on s. */
static int32_t signal_get(session_t *s, const char *name, size_t len, signal_t **out)
{
    *out = signal_find(s, name, len);
    if (!*out)
        return fail(s, WLAN_ERR_UNKNOWN_SIGNAL, "Signal name: \"%.*s\".", (int)len, name);
    return WLAN_SUCCESS;
}

/*
 * Resolves (handle, selector) for an entry point: the open session, the signal the selector
 * names (which must exist) and the attribute key (*rest, pointing into `selector`). Records
 * and returns WLAN_ERR_INVALID_SESSION (globally) or WLAN_ERR_UNKNOWN_SIGNAL (on the session).
 * On an unknown signal *session is still set (so that further errors can be recorded there).
 */
static int32_t resolve(intptr_t handle, const char *selector,
                       session_t **session, signal_t **signal, const char **rest)
{
    const char *name;
    size_t len;
    int32_t rc;
    *signal = NULL;
    *rest = "";
    rc = session_get(handle, session);
    if (rc) return rc;
    selector_split(selector, &name, &len, rest);
    return signal_get(*session, name, len, signal);
}

/* ======================================================================================
 * 8. Attributes
 *
 * Typed values per signal, keyed by (key, id), where key is the selector without its signal
 * part ("" for the signal as a whole). Never set reads 0 or "". Reading with another type than
 * the value was set with fails with WLAN_ERR_ATTRIBUTE_TYPE (recorded on the signal's session).
 * Bool attributes are I32 (0/1). Keys compare exactly.
 * ====================================================================================== */

static const char *attr_type_name(attr_type_t t)
{
    switch (t) {
    case ATTR_I32: return "I32";
    case ATTR_I64: return "I64";
    case ATTR_F64: return "F64";
    case ATTR_STRING: return "String";
    }
    return "?";
}

static attr_t *attr_find(const signal_t *sig, const char *key, int32_t id)
{
    size_t i;
    key = str_or_empty(key);
    for (i = 0; i < sig->n_attrs; i++)
        if (sig->attrs[i].id == id && strcmp(sig->attrs[i].key, key) == 0)
            return &sig->attrs[i];
    return NULL;
}

static void attr_free_value(attr_t *a)
{
    if (a->type == ATTR_STRING) free(a->v.str);
    a->v.str = NULL;
}

/* The slot of (key, id), found or added, with its old value freed; the caller sets type and value. */
static attr_t *attr_slot(signal_t *sig, const char *key, int32_t id)
{
    attr_t *a = attr_find(sig, key, id);
    if (a) {
        attr_free_value(a);
        return a;
    }
    grow((void **)&sig->attrs, &sig->cap_attrs, sig->n_attrs + 1, sizeof *sig->attrs);
    a = &sig->attrs[sig->n_attrs++];
    memset(a, 0, sizeof *a);
    a->key = str_dup(key);
    a->id = id;
    return a;
}

static void attr_set_i32(signal_t *sig, const char *key, int32_t id, int32_t value)
{
    attr_t *a = attr_slot(sig, key, id);
    a->type = ATTR_I32;
    a->v.i32 = value;
}

static void attr_set_i64(signal_t *sig, const char *key, int32_t id, int64_t value)
{
    attr_t *a = attr_slot(sig, key, id);
    a->type = ATTR_I64;
    a->v.i64 = value;
}

static void attr_set_f64(signal_t *sig, const char *key, int32_t id, double value)
{
    attr_t *a = attr_slot(sig, key, id);
    a->type = ATTR_F64;
    a->v.f64 = value;
}

static void attr_set_string(signal_t *sig, const char *key, int32_t id, const char *value)
{
    attr_t *a = attr_slot(sig, key, id);
    a->type = ATTR_STRING;
    a->v.str = str_dup(value);
}

/* The attribute (key, id) if it is set, NULL if not; WLAN_ERR_ATTRIBUTE_TYPE if set with another type. */
static int32_t attr_lookup_typed(signal_t *sig, const char *key, int32_t id, attr_type_t type, attr_t **out)
{
    attr_t *a = attr_find(sig, key, id);
    *out = NULL;
    if (a && a->type != type)
        return fail(sig->session, WLAN_ERR_ATTRIBUTE_TYPE,
                    "Attribute %d (0x%x), selector key \"%s\", signal \"%s\": set as %s, read as %s.",
                    (int)id, (unsigned)id, str_or_empty(key), sig->name,
                    attr_type_name(a->type), attr_type_name(type));
    *out = a;
    return WLAN_SUCCESS;
}

static int32_t attr_get_i32(signal_t *sig, const char *key, int32_t id, int32_t *value)
{
    attr_t *a;
    int32_t rc = attr_lookup_typed(sig, key, id, ATTR_I32, &a);
    if (!rc) *value = a ? a->v.i32 : 0;
    return rc;
}

static int32_t attr_get_i64(signal_t *sig, const char *key, int32_t id, int64_t *value)
{
    attr_t *a;
    int32_t rc = attr_lookup_typed(sig, key, id, ATTR_I64, &a);
    if (!rc) *value = a ? a->v.i64 : 0;
    return rc;
}

static int32_t attr_get_f64(signal_t *sig, const char *key, int32_t id, double *value)
{
    attr_t *a;
    int32_t rc = attr_lookup_typed(sig, key, id, ATTR_F64, &a);
    if (!rc) *value = a ? a->v.f64 : 0.0;
    return rc;
}

/* *value points into the stored attribute ("" when never set); valid until it is next changed. */
static int32_t attr_get_string(signal_t *sig, const char *key, int32_t id, const char **value)
{
    attr_t *a;
    int32_t rc = attr_lookup_typed(sig, key, id, ATTR_STRING, &a);
    if (!rc) *value = a && a->v.str ? a->v.str : "";
    return rc;
}

/* Forgets (key, id). Returns 1 if it was set. */
static int attr_reset(signal_t *sig, const char *key, int32_t id)
{
    attr_t *a = attr_find(sig, key, id);
    if (!a) return 0;
    attr_free_value(a);
    free(a->key);
    *a = sig->attrs[--sig->n_attrs];   /* move the last one into the hole */
    return 1;
}

/* Forgets every attribute of the signal. */
static void attr_reset_all(signal_t *sig)
{
    size_t i;
    for (i = 0; i < sig->n_attrs; i++) {
        attr_free_value(&sig->attrs[i]);
        free(sig->attrs[i].key);
    }
    sig->n_attrs = 0;
}

/* Makes dst's configuration a copy of src's (every attribute); dst's old attributes are gone. */
static void signal_copy_config(signal_t *dst, const signal_t *src)
{
    size_t i;
    if (dst == src) return;
    meas_free(dst->meas);   /* records and results are not configuration: dst has none */
    dst->meas = NULL;
    attr_reset_all(dst);
    for (i = 0; i < src->n_attrs; i++) {
        const attr_t *a = &src->attrs[i];
        attr_t *b;
        grow((void **)&dst->attrs, &dst->cap_attrs, dst->n_attrs + 1, sizeof *dst->attrs);
        b = &dst->attrs[dst->n_attrs++];
        *b = *a;
        b->key = str_dup(a->key);
        if (a->type == ATTR_STRING) b->v.str = str_dup(a->v.str);
    }
}

/* ======================================================================================
 * How to write an entry point (sections 9 on, and the later Cfg / measurement / fetch ones):
 *
 *   EXPORT int32_t RFmxWLAN_Something(intptr_t h, const char *sel, int32_t x)
 *   {
 *       session_t *s; signal_t *sig; const char *rest; int32_t rc;
 *       ENTER();
 *       rc = resolve(h, sel, &s, &sig, &rest);        // errors recorded already
 *       if (!rc && x < 0)
 *           rc = fail(s, WLAN_ERR_INVALID_ARGUMENT, "x = %d.", (int)x);
 *       if (!rc)
 *           attr_set_i32(sig, rest, SOME_PROPERTY_ID, x);
 *       LEAVE(rc);
 *   }
 *
 * Arrays: one value per subkey(rest, "offset", i) (or "gate", "segment"), plus the count.
 * Result names: selector_part(rest, SELECTOR_RESULT_PREFIX, &name, &len).
 * ====================================================================================== */

/* ======================================================================================
 * 9. Entry points: sessions (RFmxInstr_*, called by the C# InstrMX stand-in)
 * ====================================================================================== */

/* Opens a new session (each call) and gives its handle (1, 2, 3 ..., never reused). */
EXPORT int32_t RFmxInstr_Initialize(const char *resourceName, const char *optionString, intptr_t *handleOut)
{
    session_t *s;
    ENTER();
    if (!handleOut)
        LEAVE(fail(NULL, WLAN_ERR_INVALID_ARGUMENT, "RFmxInstr_Initialize: NULL handle out-parameter."));
    s = session_new(resourceName, optionString);
    *handleOut = s->handle;
    LEAVE(WLAN_SUCCESS);
}

/* Closes a session: it and all its signals are gone; the handle is unknown from then on. */
EXPORT int32_t RFmxInstr_Close(intptr_t handle)
{
    session_t *s;
    int32_t rc;
    ENTER();
    rc = session_get(handle, &s);
    if (!rc) session_free(s);
    LEAVE(rc);
}

/* *exists = 1 and *personality = 512 (WLAN) when the signal exists, else 0 and 0. */
EXPORT int32_t RFmxInstr_CheckIfSignalExists(intptr_t handle, const char *signalName,
                                             int32_t *exists, int32_t *personality)
{
    session_t *s;
    const char *name;
    size_t len;
    int found;
    int32_t rc;
    ENTER();
    rc = session_get(handle, &s);
    if (rc) LEAVE(rc);
    if (!exists || !personality)
        LEAVE(fail(s, WLAN_ERR_INVALID_ARGUMENT, "RFmxInstr_CheckIfSignalExists: NULL out-parameter."));
    signal_arg_parse(signalName, &name, &len);
    found = signal_find(s, name, len) != NULL;
    *exists = found;
    *personality = found ? WLAN_PERSONALITY : 0;
    LEAVE(WLAN_SUCCESS);
}

/* Creates the signal of that name (the library passes "default@WLAN"); kept if it exists. */
EXPORT int32_t RFmxInstr_CreateDefaultSignalConfiguration(intptr_t handle, const char *signalName,
                                                          int32_t personalityId)
{
    session_t *s;
    const char *name;
    size_t len;
    int32_t rc;
    (void)personalityId;   /* only WLAN here */
    ENTER();
    rc = session_get(handle, &s);
    if (rc) LEAVE(rc);
    signal_arg_parse(signalName, &name, &len);
    signal_create(s, name, len);
    LEAVE(WLAN_SUCCESS);
}

/* ======================================================================================
 * 10. Entry points: signal configurations
 * ====================================================================================== */

/* Creates the signal (a plain name or "signal::NAME"; "" = default); kept as is if it exists. */
EXPORT int32_t RFmxWLAN_CreateSignalConfiguration(intptr_t instrumentHandle, const char *selectorString)
{
    session_t *s;
    const char *name;
    size_t len;
    int32_t rc;
    ENTER();
    rc = session_get(instrumentHandle, &s);
    if (rc) LEAVE(rc);
    signal_arg_parse(selectorString, &name, &len);
    signal_create(s, name, len);
    LEAVE(WLAN_SUCCESS);
}

/* A new signal with every attribute of the old one (replacing a signal of the new name). */
EXPORT int32_t RFmxWLAN_CloneSignalConfiguration(intptr_t instrumentHandle, const char *oldSignalName,
                                                 const char *newSignalName)
{
    session_t *s;
    signal_t *old_sig;
    const char *old_name, *new_name;
    size_t old_len, new_len;
    int32_t rc;
    ENTER();
    rc = session_get(instrumentHandle, &s);
    if (rc) LEAVE(rc);
    signal_arg_parse(oldSignalName, &old_name, &old_len);
    signal_arg_parse(newSignalName, &new_name, &new_len);
    rc = signal_get(s, old_name, old_len, &old_sig);
    if (rc) LEAVE(rc);
    signal_copy_config(signal_create(s, new_name, new_len), old_sig);
    LEAVE(WLAN_SUCCESS);
}

/* Deletes the signal ("" = default). */
EXPORT int32_t RFmxWLAN_DeleteSignalConfiguration(intptr_t instrumentHandle, const char *signalName)
{
    session_t *s;
    signal_t *sig;
    const char *name;
    size_t len;
    int32_t rc;
    ENTER();
    rc = session_get(instrumentHandle, &s);
    if (rc) LEAVE(rc);
    signal_arg_parse(signalName, &name, &len);
    rc = signal_get(s, name, len, &sig);
    if (!rc) signal_delete(sig);
    LEAVE(rc);
}

/* ======================================================================================
 * 11. Entry points: attributes
 * ====================================================================================== */

#define NULL_OUT_CHECK(s, p, fn) \
    do { if (!(p)) LEAVE(fail((s), WLAN_ERR_INVALID_ARGUMENT, fn ": NULL out-parameter.")); } while (0)

/* Measurement section: WLAN_ERR_NO_RESULT when `id` is a result attribute of a measurement
   that the result named in `key` holds no result of (0 for any other attribute). */
static int32_t result_attr_check(signal_t *sig, const char *key, int32_t id);

EXPORT int32_t RFmxWLAN_GetAttributeI32(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t attributeID, int32_t *attrVal)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    NULL_OUT_CHECK(s, attrVal, "RFmxWLAN_GetAttributeI32");
    rc = result_attr_check(sig, rest, attributeID);
    if (rc) LEAVE(rc);
    LEAVE(attr_get_i32(sig, rest, attributeID, attrVal));
}

EXPORT int32_t RFmxWLAN_SetAttributeI32(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t attributeID, int32_t attrVal)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) attr_set_i32(sig, rest, attributeID, attrVal);
    LEAVE(rc);
}

EXPORT int32_t RFmxWLAN_GetAttributeI64(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t attributeID, int64_t *attrVal)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    NULL_OUT_CHECK(s, attrVal, "RFmxWLAN_GetAttributeI64");
    LEAVE(attr_get_i64(sig, rest, attributeID, attrVal));
}

EXPORT int32_t RFmxWLAN_SetAttributeI64(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t attributeID, int64_t attrVal)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) attr_set_i64(sig, rest, attributeID, attrVal);
    LEAVE(rc);
}

EXPORT int32_t RFmxWLAN_GetAttributeF64(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t attributeID, double *attrVal)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    NULL_OUT_CHECK(s, attrVal, "RFmxWLAN_GetAttributeF64");
    rc = result_attr_check(sig, rest, attributeID);
    if (rc) LEAVE(rc);
    LEAVE(attr_get_f64(sig, rest, attributeID, attrVal));
}

EXPORT int32_t RFmxWLAN_SetAttributeF64(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t attributeID, double attrVal)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) attr_set_f64(sig, rest, attributeID, attrVal);
    LEAVE(rc);
}

/* Size-query protocol: arraySize 0 returns strlen + 1; otherwise copies and returns 0. */
EXPORT int32_t RFmxWLAN_GetAttributeString(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t attributeID, int32_t arraySize, char *attrVal)
{
    session_t *s; signal_t *sig; const char *rest; const char *value; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) rc = attr_get_string(sig, rest, attributeID, &value);
    if (rc) LEAVE(rc);
    LEAVE(copy_string_out(s, value, arraySize, attrVal));
}

EXPORT int32_t RFmxWLAN_SetAttributeString(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t attributeID, const char *attrVal)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) attr_set_string(sig, rest, attributeID, attrVal);
    LEAVE(rc);
}

/* Forgets the attribute (selector key, id): it reads 0 or "" again. */
EXPORT int32_t RFmxWLAN_ResetAttribute(intptr_t instrumentHandle, const char *selectorString,
                                       int32_t attributeIdentifier)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) attr_reset(sig, rest, attributeIdentifier);
    LEAVE(rc);
}

/* Forgets every attribute of the selector's signal. */
EXPORT int32_t RFmxWLAN_ResetToDefault(intptr_t instrumentHandle, const char *selectorString)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) attr_reset_all(sig);
    LEAVE(rc);
}

/* ======================================================================================
 * 12. Entry points: errors
 * ====================================================================================== */

/*
 * The last error: of the session, or the global one for the null handle 0 (code 0 and ""
 * when none). *errorCode is always written. Size-query protocol for the description.
 * An unknown or closed non-zero handle gives (and records globally) WLAN_ERR_INVALID_SESSION.
 * Reading the last error does not clear it (the wrappers read it twice: size, then text).
 */
EXPORT int32_t RFmxWLAN_GetError(intptr_t instrumentHandle, int32_t *errorCode,
                                 int32_t errorDescriptionBufferSize, char *errorDescription)
{
    session_t *s = NULL;
    const last_error_t *e;
    int32_t rc;
    ENTER();
    if (instrumentHandle != 0) {
        rc = session_get(instrumentHandle, &s);
        if (rc) {
            if (errorCode) *errorCode = rc;
            LEAVE(rc);
        }
    }
    e = s ? &s->last_error : &g_last_error;
    if (!errorCode)
        LEAVE(fail(s, WLAN_ERR_INVALID_ARGUMENT, "RFmxWLAN_GetError: NULL error code out-parameter."));
    *errorCode = e->code;
    LEAVE(copy_string_out(s, e->description, errorDescriptionBufferSize, errorDescription));
}

/* Describes any code (works with any handle, the null handle included). Size-query protocol. */
EXPORT int32_t RFmxWLAN_GetErrorString(intptr_t instrumentHandle, int32_t errorCode,
                                       int32_t errorDescriptionBufferSize, char *errorDescription)
{
    session_t *s;
    const char *text;
    char *generic = NULL;
    int32_t rc;
    ENTER();
    s = session_lookup(instrumentHandle);
    text = error_text(errorCode);
    if (!text)
        text = generic = str_printf("Unknown error or warning code %d: not a code of this stand-in driver.",
                                    (int)errorCode);
    rc = copy_string_out(s, text, errorDescriptionBufferSize, errorDescription);
    free(generic);
    LEAVE(rc);
}

/* ======================================================================================
 * 13. Configuration entry points (RFmxWLAN_*Cfg*, RFmxWLAN_DisableTrigger,
 *     RFmxWLAN_SelectMeasurements)
 *
 * Each stores the attributes its parameters name, under the ids of RFmxWlanMXPropertyId
 * (src/Enums.cs), with the type the public Get* method reads them with
 * (GetInt / GetBool -> I32, GetDouble -> F64, GetString -> string), keyed by the selector
 * key that resolve() gives; so the matching Get* property methods read back what was
 * configured. Values are stored as given (no range checks): the stand-in has no limits to
 * check them against. Trigger Cfg: TriggerType from the kind and the enable flag, plus
 * every other parameter (also when the trigger is disabled). Array Cfg: one value per
 * "segment<i>", "offset<i>" or "gate<i>" key below the selector key, plus the count; values
 * of elements beyond the new count are kept (the count says how many are in use).
 * ====================================================================================== */

/* Attribute ids (RFmxWlanMXPropertyId) used here; the comment gives the C# name and the type. */
#define PROP_SELECTED_PORTS                                      10489853  /* SelectedPorts: string */
#define PROP_CENTER_FREQUENCY                                    10485761  /* CenterFrequency: F64 */
#define PROP_REFERENCE_LEVEL                                     10485762  /* ReferenceLevel: F64 */
#define PROP_EXTERNAL_ATTENUATION                                10485763  /* ExternalAttenuation: F64 */
#define PROP_REFERENCE_LEVEL_UNITS                               10489854  /* ReferenceLevelUnits: I32 */
#define PROP_TRIGGER_TYPE                                        10485764  /* TriggerType: I32 */
#define PROP_DIGITAL_EDGE_TRIGGER_SOURCE                         10485765  /* DigitalEdgeTriggerSource: string */
#define PROP_DIGITAL_EDGE_TRIGGER_EDGE                           10485766  /* DigitalEdgeTriggerEdge: I32 */
#define PROP_IQ_POWER_EDGE_TRIGGER_SOURCE                        10485767  /* IQPowerEdgeTriggerSource: string */
#define PROP_IQ_POWER_EDGE_TRIGGER_LEVEL                         10485768  /* IQPowerEdgeTriggerLevel: F64 */
#define PROP_IQ_POWER_EDGE_TRIGGER_LEVEL_TYPE                    10489855  /* IQPowerEdgeTriggerLevelType: I32 */
#define PROP_IQ_POWER_EDGE_TRIGGER_SLOPE                         10485769  /* IQPowerEdgeTriggerSlope: I32 */
#define PROP_TRIGGER_DELAY                                       10485770  /* TriggerDelay: F64 */
#define PROP_TRIGGER_MINIMUM_QUIET_TIME_MODE                     10485771  /* TriggerMinimumQuietTimeMode: I32 */
#define PROP_TRIGGER_MINIMUM_QUIET_TIME_DURATION                 10485772  /* TriggerMinimumQuietTimeDuration: F64 */
#define PROP_STANDARD                                            10485773  /* Standard: I32 */
#define PROP_CHANNEL_BANDWIDTH                                   10485774  /* ChannelBandwidth: F64 */
#define PROP_NUMBER_OF_FREQUENCY_SEGMENTS                        10485775  /* NumberOfFrequencySegments: I32 */
#define PROP_NUMBER_OF_RECEIVE_CHAINS                            10485776  /* NumberOfReceiveChains: I32 */
#define PROP_TXP_MEASUREMENT_ENABLED                             10489856  /* TxpMeasurementEnabled: I32, bool */
#define PROP_TXP_ALL_TRACES_ENABLED                              10489862  /* TxpAllTracesEnabled: I32, bool */
#define PROP_TXP_AVERAGING_ENABLED                               10489860  /* TxpAveragingEnabled: I32 */
#define PROP_TXP_AVERAGING_COUNT                                 10489861  /* TxpAveragingCount: I32 */
#define PROP_TXP_BURST_DETECTION_ENABLED                         10489859  /* TxpBurstDetectionEnabled: I32 */
#define PROP_TXP_MAXIMUM_MEASUREMENT_INTERVAL                    10489858  /* TxpMaximumMeasurementInterval: F64 */
#define PROP_POWER_RAMP_MEASUREMENT_ENABLED                      10493962  /* PowerRampMeasurementEnabled: I32, bool */
#define PROP_POWER_RAMP_ALL_TRACES_ENABLED                       10493974  /* PowerRampAllTracesEnabled: I32, bool */
#define PROP_POWER_RAMP_ACQUISITION_LENGTH                       10493964  /* PowerRampAcquisitionLength: F64 */
#define PROP_POWER_RAMP_AVERAGING_ENABLED                        10493972  /* PowerRampAveragingEnabled: I32 */
#define PROP_POWER_RAMP_AVERAGING_COUNT                          10493973  /* PowerRampAveragingCount: I32 */
#define PROP_DSSS_MODACC_MEASUREMENT_ENABLED                     10498058  /* DsssModAccMeasurementEnabled: I32, bool */
#define PROP_DSSS_MODACC_ALL_TRACES_ENABLED                      10498097  /* DsssModAccAllTracesEnabled: I32, bool */
#define PROP_DSSS_MODACC_ACQUISITION_LENGTH_MODE                 10498059  /* DsssModAccAcquisitionLengthMode: I32 */
#define PROP_DSSS_MODACC_ACQUISITION_LENGTH                      10498060  /* DsssModAccAcquisitionLength: F64 */
#define PROP_DSSS_MODACC_AVERAGING_ENABLED                       10498095  /* DsssModAccAveragingEnabled: I32 */
#define PROP_DSSS_MODACC_AVERAGING_COUNT                         10498096  /* DsssModAccAveragingCount: I32 */
#define PROP_DSSS_MODACC_EVM_UNIT                                10498066  /* DsssModAccEvmUnit: I32 */
#define PROP_DSSS_MODACC_MEASUREMENT_OFFSET                      10498061  /* DsssModAccMeasurementOffset: I32 */
#define PROP_DSSS_MODACC_MAXIMUM_MEASUREMENT_LENGTH              10498062  /* DsssModAccMaximumMeasurementLength: I32 */
#define PROP_DSSS_MODACC_POWER_MEASUREMENT_ENABLED               10498067  /* DsssModAccPowerMeasurementEnabled: I32 */
#define PROP_DSSS_MODACC_POWER_NUMBER_OF_CUSTOM_GATES            10498068  /* DsssModAccPowerNumberOfCustomGates: I32 */
#define PROP_DSSS_MODACC_POWER_CUSTOM_GATE_START_TIME            10498069  /* DsssModAccPowerCustomGateStartTime: F64 */
#define PROP_DSSS_MODACC_POWER_CUSTOM_GATE_STOP_TIME             10498070  /* DsssModAccPowerCustomGateStopTime: F64 */
#define PROP_OFDM_MODACC_MEASUREMENT_ENABLED                     10502144  /* OfdmModAccMeasurementEnabled: I32, bool */
#define PROP_OFDM_MODACC_ALL_TRACES_ENABLED                      10502149  /* OfdmModAccAllTracesEnabled: I32, bool */
#define PROP_OFDM_MODACC_ACQUISITION_LENGTH_MODE                 10502153  /* OfdmModAccAcquisitionLengthMode: I32 */
#define PROP_OFDM_MODACC_ACQUISITION_LENGTH                      10502154  /* OfdmModAccAcquisitionLength: F64 */
#define PROP_OFDM_MODACC_AMPLITUDE_TRACKING_ENABLED              10502158  /* OfdmModAccAmplitudeTrackingEnabled: I32 */
#define PROP_OFDM_MODACC_AVERAGING_ENABLED                       10502146  /* OfdmModAccAveragingEnabled: I32 */
#define PROP_OFDM_MODACC_AVERAGING_COUNT                         10502147  /* OfdmModAccAveragingCount: I32 */
#define PROP_OFDM_MODACC_CHANNEL_ESTIMATION_TYPE                 10502161  /* OfdmModAccChannelEstimationType: I32 */
#define PROP_OFDM_MODACC_COMMON_CLOCK_SOURCE_ENABLED             10502157  /* OfdmModAccCommonClockSourceEnabled: I32 */
#define PROP_OFDM_MODACC_EVM_UNIT                                10502152  /* OfdmModAccEvmUnit: I32 */
#define PROP_OFDM_MODACC_FREQUENCY_ERROR_ESTIMATION_METHOD       10502270  /* OfdmModAccFrequencyErrorEstimationMethod: I32 */
#define PROP_OFDM_MODACC_MEASUREMENT_OFFSET                      10502155  /* OfdmModAccMeasurementOffset: I32 */
#define PROP_OFDM_MODACC_MAXIMUM_MEASUREMENT_LENGTH              10502156  /* OfdmModAccMaximumMeasurementLength: I32 */
#define PROP_OFDM_MODACC_MEASUREMENT_MODE                        10502246  /* OfdmModAccMeasurementMode: I32 */
#define PROP_OFDM_MODACC_NOISE_COMPENSATION_ENABLED              10502247  /* OfdmModAccNoiseCompensationEnabled: I32 */
#define PROP_OFDM_MODACC_OPTIMIZE_DYNAMIC_RANGE_FOR_EVM_ENABLED  10502268  /* OfdmModAccOptimizeDynamicRangeForEvmEnabled: I32 */
#define PROP_OFDM_MODACC_OPTIMIZE_DYNAMIC_RANGE_FOR_EVM_MARGIN   10502269  /* OfdmModAccOptimizeDynamicRangeForEvmMargin: F64 */
#define PROP_OFDM_MODACC_PHASE_TRACKING_ENABLED                  10502159  /* OfdmModAccPhaseTrackingEnabled: I32 */
#define PROP_OFDM_MODACC_SYMBOL_CLOCK_ERROR_CORRECTION_ENABLED   10502160  /* OfdmModAccSymbolClockErrorCorrectionEnabled: I32 */
#define PROP_SEM_MEASUREMENT_ENABLED                             10506240  /* SemMeasurementEnabled: I32, bool */
#define PROP_SEM_ALL_TRACES_ENABLED                              10506263  /* SemAllTracesEnabled: I32, bool */
#define PROP_SEM_MASK_TYPE                                       10506242  /* SemMaskType: I32 */
#define PROP_SEM_NUMBER_OF_OFFSETS                               10506246  /* SemNumberOfOffsets: I32 */
#define PROP_SEM_OFFSET_START_FREQUENCY                          10506247  /* SemOffsetStartFrequency: F64 */
#define PROP_SEM_OFFSET_STOP_FREQUENCY                           10506248  /* SemOffsetStopFrequency: F64 */
#define PROP_SEM_OFFSET_SIDEBAND                                 10506249  /* SemOffsetSideband: I32 */
#define PROP_SEM_OFFSET_RELATIVE_LIMIT_START                     10506250  /* SemOffsetRelativeLimitStart: F64 */
#define PROP_SEM_OFFSET_RELATIVE_LIMIT_STOP                      10506251  /* SemOffsetRelativeLimitStop: F64 */
#define PROP_SEM_SPAN_AUTO                                       10506252  /* SemSpanAuto: I32 */
#define PROP_SEM_SPAN                                            10506253  /* SemSpan: F64 */
#define PROP_SEM_SWEEP_TIME_AUTO                                 10506257  /* SemSweepTimeAuto: I32 */
#define PROP_SEM_SWEEP_TIME_INTERVAL                             10506258  /* SemSweepTimeInterval: F64 */
#define PROP_SEM_AVERAGING_ENABLED                               10506259  /* SemAveragingEnabled: I32 */
#define PROP_SEM_AVERAGING_COUNT                                 10506260  /* SemAveragingCount: I32 */
#define PROP_SEM_AVERAGING_TYPE                                  10506261  /* SemAveragingType: I32 */

/* RFmxWlanMXTriggerType */
#define TRIGGER_TYPE_NONE               0
#define TRIGGER_TYPE_DIGITAL_EDGE       1
#define TRIGGER_TYPE_IQ_POWER_EDGE      2
#define TRIGGER_TYPE_SOFTWARE           3

/* RFmxWlanMXMeasurementTypes (flags) */
#define MEASUREMENT_TXP                 1
#define MEASUREMENT_POWER_RAMP          2
#define MEASUREMENT_DSSS_MODACC         4
#define MEASUREMENT_OFDM_MODACC         8
#define MEASUREMENT_SEM                 16
#define MEASUREMENT_ALL                 (MEASUREMENT_TXP | MEASUREMENT_POWER_RAMP | MEASUREMENT_DSSS_MODACC | \
                                         MEASUREMENT_OFDM_MODACC | MEASUREMENT_SEM)

/* One attribute value to store: cfg_store() sets a list of them under the selector key. */
typedef struct {
    int32_t id;
    attr_type_t type;
    int32_t i32;
    int64_t i64;
    double f64;
    const char *str;
} cfg_value_t;

#define CFG_I32(id_, v_)  { (id_), ATTR_I32, (v_), 0, 0.0, NULL }
#define CFG_I64(id_, v_)  { (id_), ATTR_I64, 0, (v_), 0.0, NULL }
#define CFG_F64(id_, v_)  { (id_), ATTR_F64, 0, 0, (v_), NULL }
#define CFG_STR(id_, v_)  { (id_), ATTR_STRING, 0, 0, 0.0, (v_) }
#define CFG_COUNT(a_)     (sizeof (a_) / sizeof (a_)[0])

static void cfg_set(signal_t *sig, const char *key, const cfg_value_t *v)
{
    switch (v->type) {
    case ATTR_I32:    attr_set_i32(sig, key, v->id, v->i32); break;
    case ATTR_I64:    attr_set_i64(sig, key, v->id, v->i64); break;
    case ATTR_F64:    attr_set_f64(sig, key, v->id, v->f64); break;
    case ATTR_STRING: attr_set_string(sig, key, v->id, v->str); break;
    }
}

/* The body of a scalar Cfg entry point: resolves (handle, selector) and stores the values. */
static int32_t cfg_store(intptr_t handle, const char *selector, const cfg_value_t *values, size_t n)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    size_t i;
    ENTER();
    rc = resolve(handle, selector, &s, &sig, &rest);
    if (!rc)
        for (i = 0; i < n; i++)
            cfg_set(sig, rest, &values[i]);
    LEAVE(rc);
}

/* One array parameter of an array Cfg: exactly one of f64 / i32 is the caller's array (or NULL). */
typedef struct {
    const char *name;        /* parameter name, for error descriptions */
    int32_t id;
    const double *f64;
    const int32_t *i32;
    int is_i32;
} cfg_column_t;

#define CFG_COL_F64(name_, id_, a_)  { (name_), (id_), (a_), NULL, 0 }
#define CFG_COL_I32(name_, id_, a_)  { (name_), (id_), NULL, (a_), 1 }

/*
 * The body of an array Cfg entry point: count_id = arraySize under the selector key, and
 * element i of each column under subkey(key, prefix, i). arraySize < 0, or a NULL array
 * with arraySize > 0, is an invalid argument (nothing stored). NULL arrays with arraySize 0
 * store just the count.
 */
static int32_t cfg_store_array(intptr_t handle, const char *selector, const char *fn,
                               const char *prefix, int32_t count_id, int32_t array_size,
                               const cfg_column_t *cols, size_t n_cols)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    int32_t i;
    size_t c;
    ENTER();
    rc = resolve(handle, selector, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    if (array_size < 0)
        LEAVE(fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: arraySize = %d.", fn, (int)array_size));
    for (c = 0; c < n_cols; c++)
        if (array_size > 0 && (cols[c].is_i32 ? cols[c].i32 == NULL : cols[c].f64 == NULL))
            LEAVE(fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: %s is NULL with arraySize = %d.",
                       fn, cols[c].name, (int)array_size));
    attr_set_i32(sig, rest, count_id, array_size);
    for (i = 0; i < array_size; i++) {
        char *key = subkey(rest, prefix, i);
        for (c = 0; c < n_cols; c++) {
            if (cols[c].is_i32)
                attr_set_i32(sig, key, cols[c].id, cols[c].i32[i]);
            else
                attr_set_f64(sig, key, cols[c].id, cols[c].f64[i]);
        }
        free(key);
    }
    LEAVE(WLAN_SUCCESS);
}

/* ---- Signal: RF, standard, ports (RFmxWlanMX.Configure*) ---- */

EXPORT int32_t RFmxWLAN_CfgFrequency(intptr_t instrumentHandle, const char *selectorString, double centerFrequency)
{
    const cfg_value_t v[] = { CFG_F64(PROP_CENTER_FREQUENCY, centerFrequency) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* CenterFrequency per "segment<i>", NumberOfFrequencySegments = arraySize. */
EXPORT int32_t RFmxWLAN_CfgFrequencyArray(intptr_t instrumentHandle, const char *selectorString,
                                          const double *centerFrequency, int32_t arraySize)
{
    const cfg_column_t cols[] = { CFG_COL_F64("centerFrequency", PROP_CENTER_FREQUENCY, centerFrequency) };
    return cfg_store_array(instrumentHandle, selectorString, "RFmxWLAN_CfgFrequencyArray", "segment",
                           PROP_NUMBER_OF_FREQUENCY_SEGMENTS, arraySize, cols, CFG_COUNT(cols));
}

EXPORT int32_t RFmxWLAN_CfgReferenceLevel(intptr_t instrumentHandle, const char *selectorString, double referenceLevel)
{
    const cfg_value_t v[] = { CFG_F64(PROP_REFERENCE_LEVEL, referenceLevel) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_CfgReferenceLevelUnits(intptr_t instrumentHandle, const char *selectorString,
                                               int32_t referenceLevelUnits)
{
    const cfg_value_t v[] = { CFG_I32(PROP_REFERENCE_LEVEL_UNITS, referenceLevelUnits) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_CfgExternalAttenuation(intptr_t instrumentHandle, const char *selectorString,
                                               double externalAttenuation)
{
    const cfg_value_t v[] = { CFG_F64(PROP_EXTERNAL_ATTENUATION, externalAttenuation) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_CfgStandard(intptr_t instrumentHandle, const char *selectorString, int32_t standard)
{
    const cfg_value_t v[] = { CFG_I32(PROP_STANDARD, standard) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_CfgChannelBandwidth(intptr_t instrumentHandle, const char *selectorString,
                                            double channelBandwidth)
{
    const cfg_value_t v[] = { CFG_F64(PROP_CHANNEL_BANDWIDTH, channelBandwidth) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_CfgNumberOfFrequencySegmentsAndReceiveChains(intptr_t instrumentHandle,
                                                                    const char *selectorString,
                                                                    int32_t numberOfFrequencySegments,
                                                                    int32_t numberOfReceiveChains)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_NUMBER_OF_FREQUENCY_SEGMENTS, numberOfFrequencySegments),
        CFG_I32(PROP_NUMBER_OF_RECEIVE_CHAINS, numberOfReceiveChains),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* SelectedPorts: the comma-separated list the wrapper joins (NULL = ""). */
EXPORT int32_t RFmxWLAN_CfgSelectedPortsMultiple(intptr_t instrumentHandle, const char *selectorString,
                                                 const char *selectedPorts)
{
    const cfg_value_t v[] = { CFG_STR(PROP_SELECTED_PORTS, str_or_empty(selectedPorts)) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* ---- Triggers (RFmxWlanMX.Configure*Trigger, DisableTrigger) ---- */

EXPORT int32_t RFmxWLAN_CfgDigitalEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                              const char *digitalEdgeTriggerSource, int32_t digitalEdgeTriggerEdge,
                                              double triggerDelay, int32_t enableTrigger)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_TRIGGER_TYPE, enableTrigger ? TRIGGER_TYPE_DIGITAL_EDGE : TRIGGER_TYPE_NONE),
        CFG_STR(PROP_DIGITAL_EDGE_TRIGGER_SOURCE, str_or_empty(digitalEdgeTriggerSource)),
        CFG_I32(PROP_DIGITAL_EDGE_TRIGGER_EDGE, digitalEdgeTriggerEdge),
        CFG_F64(PROP_TRIGGER_DELAY, triggerDelay),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_CfgIQPowerEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                              const char *iqPowerEdgeTriggerSource, int32_t iqPowerEdgeTriggerSlope,
                                              double iqPowerEdgeTriggerLevel, double triggerDelay,
                                              int32_t triggerMinimumQuietTimeMode,
                                              double triggerMinimumQuietTimeDuration,
                                              int32_t iqPowerEdgeTriggerLevelType, int32_t enableTrigger)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_TRIGGER_TYPE, enableTrigger ? TRIGGER_TYPE_IQ_POWER_EDGE : TRIGGER_TYPE_NONE),
        CFG_STR(PROP_IQ_POWER_EDGE_TRIGGER_SOURCE, str_or_empty(iqPowerEdgeTriggerSource)),
        CFG_I32(PROP_IQ_POWER_EDGE_TRIGGER_SLOPE, iqPowerEdgeTriggerSlope),
        CFG_F64(PROP_IQ_POWER_EDGE_TRIGGER_LEVEL, iqPowerEdgeTriggerLevel),
        CFG_F64(PROP_TRIGGER_DELAY, triggerDelay),
        CFG_I32(PROP_TRIGGER_MINIMUM_QUIET_TIME_MODE, triggerMinimumQuietTimeMode),
        CFG_F64(PROP_TRIGGER_MINIMUM_QUIET_TIME_DURATION, triggerMinimumQuietTimeDuration),
        CFG_I32(PROP_IQ_POWER_EDGE_TRIGGER_LEVEL_TYPE, iqPowerEdgeTriggerLevelType),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_CfgSoftwareEdgeTrigger(intptr_t instrumentHandle, const char *selectorString,
                                               double triggerDelay, int32_t enableTrigger)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_TRIGGER_TYPE, enableTrigger ? TRIGGER_TYPE_SOFTWARE : TRIGGER_TYPE_NONE),
        CFG_F64(PROP_TRIGGER_DELAY, triggerDelay),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* TriggerType None; the other trigger attributes are kept. */
EXPORT int32_t RFmxWLAN_DisableTrigger(intptr_t instrumentHandle, const char *selectorString)
{
    const cfg_value_t v[] = { CFG_I32(PROP_TRIGGER_TYPE, TRIGGER_TYPE_NONE) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* ---- Measurement selection (RFmxWlanMX.SelectMeasurements) ---- */

static const struct {
    int32_t flag;            /* RFmxWlanMXMeasurementTypes bit */
    int32_t enabled_id;      /* <Measurement>MeasurementEnabled */
    int32_t all_traces_id;   /* <Measurement>AllTracesEnabled */
} measurement_table[] = {
    { MEASUREMENT_TXP,         PROP_TXP_MEASUREMENT_ENABLED,         PROP_TXP_ALL_TRACES_ENABLED },
    { MEASUREMENT_POWER_RAMP,  PROP_POWER_RAMP_MEASUREMENT_ENABLED,  PROP_POWER_RAMP_ALL_TRACES_ENABLED },
    { MEASUREMENT_DSSS_MODACC, PROP_DSSS_MODACC_MEASUREMENT_ENABLED, PROP_DSSS_MODACC_ALL_TRACES_ENABLED },
    { MEASUREMENT_OFDM_MODACC, PROP_OFDM_MODACC_MEASUREMENT_ENABLED, PROP_OFDM_MODACC_ALL_TRACES_ENABLED },
    { MEASUREMENT_SEM,         PROP_SEM_MEASUREMENT_ENABLED,         PROP_SEM_ALL_TRACES_ENABLED },
};

/*
 * Every measurement's MeasurementEnabled = 1 where its bit is set in `measurement`, 0 where
 * it isn't; each selected measurement's AllTracesEnabled = enableAllTraces (0/1); the others'
 * AllTracesEnabled are left as they are. Bits outside RFmxWlanMXMeasurementTypes: invalid
 * argument (nothing stored).
 */
EXPORT int32_t RFmxWLAN_SelectMeasurements(intptr_t instrumentHandle, const char *selectorString,
                                           int32_t measurement, int32_t enableAllTraces)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    size_t i;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    if (measurement & ~MEASUREMENT_ALL)
        LEAVE(fail(s, WLAN_ERR_INVALID_ARGUMENT, "RFmxWLAN_SelectMeasurements: measurement = 0x%x (known bits 0x%x).",
                   (unsigned)measurement, (unsigned)MEASUREMENT_ALL));
    for (i = 0; i < sizeof measurement_table / sizeof measurement_table[0]; i++) {
        int selected = (measurement & measurement_table[i].flag) != 0;
        attr_set_i32(sig, rest, measurement_table[i].enabled_id, selected);
        if (selected)
            attr_set_i32(sig, rest, measurement_table[i].all_traces_id, enableAllTraces != 0);
    }
    LEAVE(WLAN_SUCCESS);
}

/* ---- TXP (RFmxWlanMXTxpConfiguration.Configure*) ---- */

EXPORT int32_t RFmxWLAN_TXPCfgAveraging(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t averagingEnabled, int32_t averagingCount)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_TXP_AVERAGING_ENABLED, averagingEnabled),
        CFG_I32(PROP_TXP_AVERAGING_COUNT, averagingCount),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_TXPCfgBurstDetectionEnabled(intptr_t instrumentHandle, const char *selectorString,
                                                    int32_t burstDetectionEnabled)
{
    const cfg_value_t v[] = { CFG_I32(PROP_TXP_BURST_DETECTION_ENABLED, burstDetectionEnabled) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_TXPCfgMaximumMeasurementInterval(intptr_t instrumentHandle, const char *selectorString,
                                                         double maximumMeasurementInterval)
{
    const cfg_value_t v[] = { CFG_F64(PROP_TXP_MAXIMUM_MEASUREMENT_INTERVAL, maximumMeasurementInterval) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* ---- Power Ramp (RFmxWlanMXPowerRampConfiguration.Configure*) ---- */

EXPORT int32_t RFmxWLAN_PowerRampCfgAcquisitionLength(intptr_t instrumentHandle, const char *selectorString,
                                                      double acquisitionLength)
{
    const cfg_value_t v[] = { CFG_F64(PROP_POWER_RAMP_ACQUISITION_LENGTH, acquisitionLength) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_PowerRampCfgAveraging(intptr_t instrumentHandle, const char *selectorString,
                                              int32_t averagingEnabled, int32_t averagingCount)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_POWER_RAMP_AVERAGING_ENABLED, averagingEnabled),
        CFG_I32(PROP_POWER_RAMP_AVERAGING_COUNT, averagingCount),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* ---- SEM (RFmxWlanMXSemConfiguration.Configure*) ---- */

EXPORT int32_t RFmxWLAN_SEMCfgAveraging(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t averagingEnabled, int32_t averagingCount, int32_t averagingType)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_SEM_AVERAGING_ENABLED, averagingEnabled),
        CFG_I32(PROP_SEM_AVERAGING_COUNT, averagingCount),
        CFG_I32(PROP_SEM_AVERAGING_TYPE, averagingType),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_SEMCfgMaskType(intptr_t instrumentHandle, const char *selectorString, int32_t maskType)
{
    const cfg_value_t v[] = { CFG_I32(PROP_SEM_MASK_TYPE, maskType) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_SEMCfgNumberOfOffsets(intptr_t instrumentHandle, const char *selectorString,
                                              int32_t numberOfOffsets)
{
    const cfg_value_t v[] = { CFG_I32(PROP_SEM_NUMBER_OF_OFFSETS, numberOfOffsets) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* SemOffsetStartFrequency, SemOffsetStopFrequency, SemOffsetSideband per "offset<i>"; SemNumberOfOffsets. */
EXPORT int32_t RFmxWLAN_SEMCfgOffsetFrequencyArray(intptr_t instrumentHandle, const char *selectorString,
                                                   const double *offsetStartFrequency, const double *offsetStopFrequency,
                                                   const int32_t *offsetSideband, int32_t arraySize)
{
    const cfg_column_t cols[] = {
        CFG_COL_F64("offsetStartFrequency", PROP_SEM_OFFSET_START_FREQUENCY, offsetStartFrequency),
        CFG_COL_F64("offsetStopFrequency", PROP_SEM_OFFSET_STOP_FREQUENCY, offsetStopFrequency),
        CFG_COL_I32("offsetSideband", PROP_SEM_OFFSET_SIDEBAND, offsetSideband),
    };
    return cfg_store_array(instrumentHandle, selectorString, "RFmxWLAN_SEMCfgOffsetFrequencyArray", "offset",
                           PROP_SEM_NUMBER_OF_OFFSETS, arraySize, cols, CFG_COUNT(cols));
}

/* SemOffsetRelativeLimitStart, SemOffsetRelativeLimitStop per "offset<i>"; SemNumberOfOffsets. */
EXPORT int32_t RFmxWLAN_SEMCfgOffsetRelativeLimitArray(intptr_t instrumentHandle, const char *selectorString,
                                                       const double *relativeLimitStart, const double *relativeLimitStop,
                                                       int32_t arraySize)
{
    const cfg_column_t cols[] = {
        CFG_COL_F64("relativeLimitStart", PROP_SEM_OFFSET_RELATIVE_LIMIT_START, relativeLimitStart),
        CFG_COL_F64("relativeLimitStop", PROP_SEM_OFFSET_RELATIVE_LIMIT_STOP, relativeLimitStop),
    };
    return cfg_store_array(instrumentHandle, selectorString, "RFmxWLAN_SEMCfgOffsetRelativeLimitArray", "offset",
                           PROP_SEM_NUMBER_OF_OFFSETS, arraySize, cols, CFG_COUNT(cols));
}

EXPORT int32_t RFmxWLAN_SEMCfgSpan(intptr_t instrumentHandle, const char *selectorString, int32_t spanAuto, double span)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_SEM_SPAN_AUTO, spanAuto),
        CFG_F64(PROP_SEM_SPAN, span),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_SEMCfgSweepTime(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t sweepTimeAuto, double sweepTimeInterval)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_SEM_SWEEP_TIME_AUTO, sweepTimeAuto),
        CFG_F64(PROP_SEM_SWEEP_TIME_INTERVAL, sweepTimeInterval),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* ---- DSSS ModAcc (RFmxWlanMXDsssModAccConfiguration.Configure*) ---- */

EXPORT int32_t RFmxWLAN_DSSSModAccCfgAcquisitionLength(intptr_t instrumentHandle, const char *selectorString,
                                                       int32_t acquisitionLengthMode, double acquisitionLength)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_DSSS_MODACC_ACQUISITION_LENGTH_MODE, acquisitionLengthMode),
        CFG_F64(PROP_DSSS_MODACC_ACQUISITION_LENGTH, acquisitionLength),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_DSSSModAccCfgAveraging(intptr_t instrumentHandle, const char *selectorString,
                                               int32_t averagingEnabled, int32_t averagingCount)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_DSSS_MODACC_AVERAGING_ENABLED, averagingEnabled),
        CFG_I32(PROP_DSSS_MODACC_AVERAGING_COUNT, averagingCount),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_DSSSModAccCfgEVMUnit(intptr_t instrumentHandle, const char *selectorString, int32_t evmUnit)
{
    const cfg_value_t v[] = { CFG_I32(PROP_DSSS_MODACC_EVM_UNIT, evmUnit) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_DSSSModAccCfgMeasurementLength(intptr_t instrumentHandle, const char *selectorString,
                                                       int32_t measurementOffset, int32_t maximumMeasurementLength)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_DSSS_MODACC_MEASUREMENT_OFFSET, measurementOffset),
        CFG_I32(PROP_DSSS_MODACC_MAXIMUM_MEASUREMENT_LENGTH, maximumMeasurementLength),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* DsssModAccPowerCustomGateStartTime / StopTime per "gate<i>"; DsssModAccPowerNumberOfCustomGates. */
EXPORT int32_t RFmxWLAN_DSSSModAccCfgPowerMeasurementCustomGateArray(intptr_t instrumentHandle,
                                                                     const char *selectorString,
                                                                     const double *startTime, const double *stopTime,
                                                                     int32_t arraySize)
{
    const cfg_column_t cols[] = {
        CFG_COL_F64("startTime", PROP_DSSS_MODACC_POWER_CUSTOM_GATE_START_TIME, startTime),
        CFG_COL_F64("stopTime", PROP_DSSS_MODACC_POWER_CUSTOM_GATE_STOP_TIME, stopTime),
    };
    return cfg_store_array(instrumentHandle, selectorString, "RFmxWLAN_DSSSModAccCfgPowerMeasurementCustomGateArray",
                           "gate", PROP_DSSS_MODACC_POWER_NUMBER_OF_CUSTOM_GATES, arraySize, cols, CFG_COUNT(cols));
}

EXPORT int32_t RFmxWLAN_DSSSModAccCfgPowerMeasurementEnabled(intptr_t instrumentHandle, const char *selectorString,
                                                             int32_t powerMeasurementEnabled)
{
    const cfg_value_t v[] = { CFG_I32(PROP_DSSS_MODACC_POWER_MEASUREMENT_ENABLED, powerMeasurementEnabled) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_DSSSModAccCfgPowerMeasurementNumberOfCustomGates(intptr_t instrumentHandle,
                                                                         const char *selectorString,
                                                                         int32_t numberOfCustomGates)
{
    const cfg_value_t v[] = { CFG_I32(PROP_DSSS_MODACC_POWER_NUMBER_OF_CUSTOM_GATES, numberOfCustomGates) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* ---- OFDM ModAcc (RFmxWlanMXOfdmModAccConfiguration.Configure*; reference waveforms: later) ---- */

EXPORT int32_t RFmxWLAN_OFDMModAccCfgAcquisitionLength(intptr_t instrumentHandle, const char *selectorString,
                                                       int32_t acquisitionLengthMode, double acquisitionLength)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_OFDM_MODACC_ACQUISITION_LENGTH_MODE, acquisitionLengthMode),
        CFG_F64(PROP_OFDM_MODACC_ACQUISITION_LENGTH, acquisitionLength),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgAmplitudeTrackingEnabled(intptr_t instrumentHandle, const char *selectorString,
                                                              int32_t amplitudeTrackingEnabled)
{
    const cfg_value_t v[] = { CFG_I32(PROP_OFDM_MODACC_AMPLITUDE_TRACKING_ENABLED, amplitudeTrackingEnabled) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgAveraging(intptr_t instrumentHandle, const char *selectorString,
                                               int32_t averagingEnabled, int32_t averagingCount)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_OFDM_MODACC_AVERAGING_ENABLED, averagingEnabled),
        CFG_I32(PROP_OFDM_MODACC_AVERAGING_COUNT, averagingCount),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgChannelEstimationType(intptr_t instrumentHandle, const char *selectorString,
                                                           int32_t channelEstimationType)
{
    const cfg_value_t v[] = { CFG_I32(PROP_OFDM_MODACC_CHANNEL_ESTIMATION_TYPE, channelEstimationType) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgCommonClockSourceEnabled(intptr_t instrumentHandle, const char *selectorString,
                                                              int32_t commonClockSourceEnabled)
{
    const cfg_value_t v[] = { CFG_I32(PROP_OFDM_MODACC_COMMON_CLOCK_SOURCE_ENABLED, commonClockSourceEnabled) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgEVMUnit(intptr_t instrumentHandle, const char *selectorString, int32_t evmUnit)
{
    const cfg_value_t v[] = { CFG_I32(PROP_OFDM_MODACC_EVM_UNIT, evmUnit) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgFrequencyErrorEstimationMethod(intptr_t instrumentHandle,
                                                                    const char *selectorString,
                                                                    int32_t frequencyErrorEstimationMethod)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_OFDM_MODACC_FREQUENCY_ERROR_ESTIMATION_METHOD, frequencyErrorEstimationMethod),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgMeasurementLength(intptr_t instrumentHandle, const char *selectorString,
                                                       int32_t measurementOffset, int32_t maximumMeasurementLength)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_OFDM_MODACC_MEASUREMENT_OFFSET, measurementOffset),
        CFG_I32(PROP_OFDM_MODACC_MAXIMUM_MEASUREMENT_LENGTH, maximumMeasurementLength),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgMeasurementMode(intptr_t instrumentHandle, const char *selectorString,
                                                     int32_t measurementMode)
{
    const cfg_value_t v[] = { CFG_I32(PROP_OFDM_MODACC_MEASUREMENT_MODE, measurementMode) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgNoiseCompensationEnabled(intptr_t instrumentHandle, const char *selectorString,
                                                              int32_t noiseCompensationEnabled)
{
    const cfg_value_t v[] = { CFG_I32(PROP_OFDM_MODACC_NOISE_COMPENSATION_ENABLED, noiseCompensationEnabled) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgOptimizeDynamicRangeForEVM(intptr_t instrumentHandle, const char *selectorString,
                                                                int32_t optimizeDynamicRangeForEvmEnabled,
                                                                double optimizeDynamicRangeForEvmMargin)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_OFDM_MODACC_OPTIMIZE_DYNAMIC_RANGE_FOR_EVM_ENABLED, optimizeDynamicRangeForEvmEnabled),
        CFG_F64(PROP_OFDM_MODACC_OPTIMIZE_DYNAMIC_RANGE_FOR_EVM_MARGIN, optimizeDynamicRangeForEvmMargin),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgPhaseTrackingEnabled(intptr_t instrumentHandle, const char *selectorString,
                                                          int32_t phaseTrackingEnabled)
{
    const cfg_value_t v[] = { CFG_I32(PROP_OFDM_MODACC_PHASE_TRACKING_ENABLED, phaseTrackingEnabled) };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgSymbolClockErrorCorrectionEnabled(intptr_t instrumentHandle,
                                                                       const char *selectorString,
                                                                       int32_t symbolClockErrorCorrectionEnabled)
{
    const cfg_value_t v[] = {
        CFG_I32(PROP_OFDM_MODACC_SYMBOL_CLOCK_ERROR_CORRECTION_ENABLED, symbolClockErrorCorrectionEnabled),
    };
    return cfg_store(instrumentHandle, selectorString, v, CFG_COUNT(v));
}

/* ======================================================================================
 * 14. Measurement entry points: records, results, run control, analysis of caller data,
 *     named results, AutoLevel / AutoDetectSignal, GetChannelList, TXP / Power Ramp / SEM
 *     fetches
 *
 * Records. Each signal keeps its results by result name ("" = the default result), in the
 * order they were first stored. A result holds one record: IQ waveforms (samples with x0 =
 * time of the first sample and dx = sample interval, in s) or spectra (values in dBm per bin,
 * x0 = frequency of the first bin and dx = bin spacing, in Hz). Initiate and every Analyze*
 * store a record under their resultName ("" or NULL = default; a leading "result::" is
 * dropped), replacing the one of that name; the reset flag is ignored (no averaging).
 * Initiate acquires 1000 samples of a constant at baseband (a tone at the center frequency)
 * whose power is the ReferenceLevel, x0 = 0, dx = 1 / (1.25 x ChannelBandwidth; 20 MHz when
 * unset). Sample power |x|^2 is in mW, dBm = 10 log10 |x|^2.
 *
 * Results. When a record is stored, the measurements whose MeasurementEnabled (key "") is set
 * are computed from it (TXP and Power Ramp need IQ; SEM takes either), kept with the record
 * for the fetches, and written to the result attributes that the public Get* result methods
 * read: under "result::NAME" for a named result and "" for the default one; the per-offset
 * SEM results under subkey(that key, "offset", i). Storing or clearing a result first forgets
 * its old result attributes. A fetch, or a Get* result read (via result_attr_check, called by
 * RFmxWLAN_GetAttributeI32/F64), of a result that holds no record or no result of that
 * measurement fails with WLAN_ERR_NO_RESULT. Fetches and Get* read the result named by the
 * "result::NAME" part of the selector key (none = default).
 *   TXP (per IQ waveform): average power = 10 log10(mean |x|^2), peak power = 10 log10(max
 *     |x|^2); Mean / Maximum / Minimum across the waveforms; power trace = the first
 *     waveform's sample powers in dBm, with its x0 and dx.
 *   Power Ramp (first IQ waveform, peak power P): rise time = from the first sample >= 0.1 P
 *     to the first >= 0.9 P; fall time = from the last sample >= 0.9 P to the last >= 0.1 P;
 *     rise and fall traces: raw = processed = sample powers (dBm), threshold = 10 log10(0.9 P),
 *     power reference = 10 log10(P).
 *   SEM (first waveform): the spectrum is the caller's (relative frequency = frequency -
 *     CenterFrequency) or, for IQ, the DFT power spectrum |X_k|^2 / N^2 mW with its bins
 *     centred on 0 (bin m at (m - N/2) / (N dx) Hz, absolute = CenterFrequency + that).
 *     Carrier: bins with |relative frequency| <= ChannelBandwidth / 2 (20 MHz when unset);
 *     total aggregated power: all bins. Offset i (SemNumberOfOffsets; SemOffsetStart/Stop-
 *     Frequency, Sideband, RelativeLimitStart/Stop under "offset<i>"): lower side = bins in
 *     [-stop, -start], upper = [start, stop], measured per the sideband (Negative 0, Positive
 *     1, Both 2); limit interpolated linearly in |relative frequency| from start to stop;
 *     margin = min over the side's bins of (limit - bin power relative to the carrier), Pass
 *     when >= 0. A side not measured, or with no bins, has NaN powers and margin, status Pass,
 *     and does not count in the overall status (Pass when every measured side passes).
 *     Composite mask = carrier power + the limit of the first offset whose measured side
 *     covers the bin (carrier power alone where none does). Range tests allow 1e-6 of a bin.
 *
 * Run control: per signal, a flag set when a record is stored and cleared by Abort;
 * Wait fails with WLAN_ERR_NOT_INITIATED while it is clear, Check returns it.
 *
 * DSSS / OFDM ModAcc (section 15): result_store takes a snapshot of their configuration
 * (modacc_prepare) and the fetches compute from it and the record. No public getter reads a
 * ModAcc result attribute by id, so they write none (and are not in result_attr_ids[]).
 * ====================================================================================== */

/* Attribute ids (RFmxWlanMXPropertyId) read or written here, besides those of section 13. */
#define PROP_REFERENCE_LEVEL_HEADROOM                            10489852  /* ReferenceLevelHeadroom: F64 */
#define PROP_DETECTED_STANDARD                                   10485777  /* DetectedStandard: I32 */
#define PROP_DETECTED_CHANNEL_BANDWIDTH                          10485778  /* DetectedChannelBandwidth: F64 */
#define PROP_DETECTED_BURST_LENGTH                               10485779  /* DetectedBurstLength: F64 */
#define PROP_TXP_RESULTS_AVERAGE_POWER_MEAN                      10489865  /* F64 */
#define PROP_TXP_RESULTS_AVERAGE_POWER_MAXIMUM                   10489877  /* F64 */
#define PROP_TXP_RESULTS_AVERAGE_POWER_MINIMUM                   10489878  /* F64 */
#define PROP_TXP_RESULTS_PEAK_POWER_MEAN                         10489879  /* F64 */
#define PROP_TXP_RESULTS_PEAK_POWER_MAXIMUM                      10489873  /* F64 */
#define PROP_TXP_RESULTS_PEAK_POWER_MINIMUM                      10489880  /* F64 */
#define PROP_POWER_RAMP_RESULTS_RISE_TIME_MEAN                   10493976  /* F64 */
#define PROP_POWER_RAMP_RESULTS_FALL_TIME_MEAN                   10493977  /* F64 */
#define PROP_SEM_RESULTS_MEASUREMENT_STATUS                      10506267  /* I32 */
#define PROP_SEM_RESULTS_CARRIER_ABSOLUTE_INTEGRATED_POWER       10506268  /* F64 */
#define PROP_SEM_RESULTS_CARRIER_ABSOLUTE_PEAK_POWER             10506270  /* F64 */
#define PROP_SEM_RESULTS_CARRIER_PEAK_FREQUENCY                  10506271  /* F64 */
#define PROP_SEM_RESULTS_LOWER_OFFSET_MEASUREMENT_STATUS         10506273  /* I32, per offset */
#define PROP_SEM_RESULTS_LOWER_OFFSET_ABSOLUTE_INTEGRATED_POWER  10506274  /* F64, per offset */
#define PROP_SEM_RESULTS_LOWER_OFFSET_RELATIVE_INTEGRATED_POWER  10506275
#define PROP_SEM_RESULTS_LOWER_OFFSET_ABSOLUTE_PEAK_POWER        10506276
#define PROP_SEM_RESULTS_LOWER_OFFSET_RELATIVE_PEAK_POWER        10506277
#define PROP_SEM_RESULTS_LOWER_OFFSET_PEAK_FREQUENCY             10506278
#define PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN                     10506279
#define PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_ABSOLUTE_POWER      10506280
#define PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_RELATIVE_POWER      10506281
#define PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_FREQUENCY           10506282
#define PROP_SEM_RESULTS_UPPER_OFFSET_MEASUREMENT_STATUS         10506283  /* I32, per offset */
#define PROP_SEM_RESULTS_UPPER_OFFSET_ABSOLUTE_INTEGRATED_POWER  10506284  /* F64, per offset */
#define PROP_SEM_RESULTS_UPPER_OFFSET_RELATIVE_INTEGRATED_POWER  10506285
#define PROP_SEM_RESULTS_UPPER_OFFSET_ABSOLUTE_PEAK_POWER        10506286
#define PROP_SEM_RESULTS_UPPER_OFFSET_RELATIVE_PEAK_POWER        10506287
#define PROP_SEM_RESULTS_UPPER_OFFSET_PEAK_FREQUENCY             10506288
#define PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN                     10506289
#define PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_ABSOLUTE_POWER      10506290
#define PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_RELATIVE_POWER      10506291
#define PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_FREQUENCY           10506292

/* RFmxWlanMXSemOffsetSideband; RFmxWlanMXSem*MeasurementStatus */
#define SEM_SIDEBAND_NEGATIVE           0
#define SEM_SIDEBAND_POSITIVE           1
#define SEM_SIDEBAND_BOTH               2
#define SEM_STATUS_FAIL                 0
#define SEM_STATUS_PASS                 1

#define ACQUIRED_SAMPLES                1000      /* samples of the record Initiate acquires */
#define DEFAULT_CHANNEL_BANDWIDTH       20e6      /* channel bandwidth when unset (0) */

/* ComplexSingle of the C# side: two floats, real then imaginary. */
typedef struct {
    float re, im;
} complex_single_t;

typedef enum {
    RECORD_IQ = 1,
    RECORD_SPECTRUM
} record_kind_t;

/* One waveform of a record: IQ samples (x0, dx in s) or a spectrum (dBm; x0, dx in Hz). */
typedef struct {
    double x0, dx;
    int32_t n;
    complex_single_t *iq;    /* owned; RECORD_IQ */
    float *spectrum;         /* owned; RECORD_SPECTRUM */
} waveform_t;

/* What was measured: one or more waveforms of one kind. */
typedef struct {
    record_kind_t kind;
    waveform_t *waves;       /* owned */
    int32_t n_waves;
} record_t;

/* SEM results of one side of one offset. */
typedef struct {
    int measured;            /* 0: not measured (sideband) or no bins: NaN values, Pass */
    int32_t status;          /* SEM_STATUS_* */
    double total_abs, total_rel, peak_abs, peak_rel, peak_freq;
    double margin, margin_freq, margin_abs, margin_rel;
} sem_side_t;

typedef struct {
    double start, stop, limit_start, limit_stop;
    int32_t sideband;
    sem_side_t lower, upper;
} sem_offset_t;

/* DSSS / OFDM ModAcc snapshot of a result (section 15). */
typedef struct modacc modacc_t;

/* A result: the record stored under a name and what was computed from it. */
typedef struct result {
    char *name;              /* "" = default result */
    record_t rec;
    int32_t computed;        /* MEASUREMENT_* bits of the results held */
    /* IQ records: the first waveform's sample powers in dBm (TXP and Power Ramp traces) */
    float *power_dbm;
    int32_t power_n;
    double power_x0, power_dx;
    /* TXP */
    double *txp_avg, *txp_peak;    /* per waveform */
    int32_t txp_n;
    double txp_avg_mean, txp_avg_max, txp_avg_min, txp_peak_mean, txp_peak_max, txp_peak_min;
    /* Power Ramp */
    double ramp_rise, ramp_fall;
    float ramp_threshold, ramp_reference;
    /* SEM */
    float *sem_spectrum, *sem_mask;
    int32_t sem_n;
    double sem_f0, sem_df;         /* absolute frequency of bin 0, bin spacing */
    double sem_carrier_abs, sem_carrier_peak, sem_carrier_peak_freq, sem_total;
    int32_t sem_status;
    sem_offset_t *sem_offsets;
    int32_t sem_n_offsets;
    /* DSSS ModAcc [0] and OFDM ModAcc [1] (section 15); NULL when not measured */
    modacc_t *modacc[2];
    struct result *next;
} result_t;

/* Measurement state of a signal (signal_t.meas). */
struct meas_state {
    result_t *results;       /* in the order first stored */
    int done;                /* a record was stored since the last AbortMeasurements */
    record_t ofdm_ref;       /* OFDM ModAcc reference waveforms (section 15); n_waves 0 = none */
    int noise_calibrated;    /* OFDM ModAcc noise calibration data valid (section 15) */
};

/* Section 15. */
static void modacc_free(modacc_t *m);
static int32_t modacc_prepare(signal_t *sig, const record_t *rec, modacc_t *out[2]);

/* Result attribute ids and the measurement each belongs to (result_attr_check). */
static const struct {
    int32_t id;
    int32_t measurement;
} result_attr_ids[] = {
    { PROP_TXP_RESULTS_AVERAGE_POWER_MEAN, MEASUREMENT_TXP },
    { PROP_TXP_RESULTS_AVERAGE_POWER_MAXIMUM, MEASUREMENT_TXP },
    { PROP_TXP_RESULTS_AVERAGE_POWER_MINIMUM, MEASUREMENT_TXP },
    { PROP_TXP_RESULTS_PEAK_POWER_MEAN, MEASUREMENT_TXP },
    { PROP_TXP_RESULTS_PEAK_POWER_MAXIMUM, MEASUREMENT_TXP },
    { PROP_TXP_RESULTS_PEAK_POWER_MINIMUM, MEASUREMENT_TXP },
    { PROP_POWER_RAMP_RESULTS_RISE_TIME_MEAN, MEASUREMENT_POWER_RAMP },
    { PROP_POWER_RAMP_RESULTS_FALL_TIME_MEAN, MEASUREMENT_POWER_RAMP },
    { PROP_SEM_RESULTS_MEASUREMENT_STATUS, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_CARRIER_ABSOLUTE_INTEGRATED_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_CARRIER_ABSOLUTE_PEAK_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_CARRIER_PEAK_FREQUENCY, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_MEASUREMENT_STATUS, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_ABSOLUTE_INTEGRATED_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_RELATIVE_INTEGRATED_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_ABSOLUTE_PEAK_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_RELATIVE_PEAK_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_PEAK_FREQUENCY, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_ABSOLUTE_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_RELATIVE_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_FREQUENCY, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_MEASUREMENT_STATUS, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_ABSOLUTE_INTEGRATED_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_RELATIVE_INTEGRATED_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_ABSOLUTE_PEAK_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_RELATIVE_PEAK_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_PEAK_FREQUENCY, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_ABSOLUTE_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_RELATIVE_POWER, MEASUREMENT_SEM },
    { PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_FREQUENCY, MEASUREMENT_SEM },
};

/* The measurement (MEASUREMENT_* bit) a result attribute id belongs to; 0 if none. */
static int32_t result_attr_measurement(int32_t id)
{
    size_t i;
    for (i = 0; i < sizeof result_attr_ids / sizeof result_attr_ids[0]; i++)
        if (result_attr_ids[i].id == id)
            return result_attr_ids[i].measurement;
    return 0;
}

static const char *measurement_name(int32_t measurement)
{
    switch (measurement) {
    case MEASUREMENT_TXP: return "TXP";
    case MEASUREMENT_POWER_RAMP: return "Power Ramp";
    case MEASUREMENT_DSSS_MODACC: return "DSSS ModAcc";
    case MEASUREMENT_OFDM_MODACC: return "OFDM ModAcc";
    case MEASUREMENT_SEM: return "SEM";
    }
    return "?";
}

/* --- power helpers ---------------------------------------------------------------------- */

static double sample_power(complex_single_t x)          /* mW */
{
    return (double)x.re * x.re + (double)x.im * x.im;
}

static double dbm(double mw) { return 10.0 * log10(mw); }

static double mw(double dbm_value) { return pow(10.0, dbm_value / 10.0); }

/* Peak power (mW) of an IQ waveform. */
static double waveform_peak(const waveform_t *w)
{
    double peak = 0.0;
    int32_t i;
    for (i = 0; i < w->n; i++) {
        double p = sample_power(w->iq[i]);
        if (p > peak) peak = p;
    }
    return peak;
}

/* Mean power (mW) of an IQ waveform. */
static double waveform_mean_power(const waveform_t *w)
{
    double sum = 0.0;
    int32_t i;
    for (i = 0; i < w->n; i++) sum += sample_power(w->iq[i]);
    return sum / w->n;
}

/* First (from_end 0) or last (from_end 1) sample index with power >= level mW; -1 if none. */
static int32_t first_at_or_above(const waveform_t *w, double level, int from_end)
{
    int32_t i;
    if (!from_end) {
        for (i = 0; i < w->n; i++)
            if (sample_power(w->iq[i]) >= level) return i;
    } else {
        for (i = w->n - 1; i >= 0; i--)
            if (sample_power(w->iq[i]) >= level) return i;
    }
    return -1;
}

/* --- records and results ---------------------------------------------------------------- */

static void record_free(record_t *rec)
{
    int32_t i;
    for (i = 0; i < rec->n_waves; i++) {
        free(rec->waves[i].iq);
        free(rec->waves[i].spectrum);
    }
    free(rec->waves);
    memset(rec, 0, sizeof *rec);
}

/* A record of n_waves empty waveforms of that kind. */
static void record_init(record_t *rec, record_kind_t kind, int32_t n_waves)
{
    rec->kind = kind;
    rec->n_waves = n_waves;
    rec->waves = xmalloc((size_t)n_waves * sizeof *rec->waves);
    memset(rec->waves, 0, (size_t)n_waves * sizeof *rec->waves);
}

static void waveform_set_iq(waveform_t *w, double x0, double dx, const complex_single_t *data, int32_t n)
{
    w->x0 = x0;
    w->dx = dx;
    w->n = n;
    w->iq = xmalloc((size_t)n * sizeof *w->iq);
    if (n > 0) memcpy(w->iq, data, (size_t)n * sizeof *w->iq);
}

static void waveform_set_spectrum(waveform_t *w, double x0, double dx, const float *data, int32_t n)
{
    w->x0 = x0;
    w->dx = dx;
    w->n = n;
    w->spectrum = xmalloc((size_t)n * sizeof *w->spectrum);
    memcpy(w->spectrum, data, (size_t)n * sizeof *w->spectrum);
}

/* Forgets what was computed from the record (not the record). */
static void result_free_computed(result_t *r)
{
    free(r->power_dbm);
    free(r->txp_avg);
    free(r->txp_peak);
    free(r->sem_spectrum);
    free(r->sem_mask);
    free(r->sem_offsets);
    modacc_free(r->modacc[0]);
    modacc_free(r->modacc[1]);
    r->modacc[0] = r->modacc[1] = NULL;
    r->power_dbm = NULL;
    r->txp_avg = r->txp_peak = NULL;
    r->sem_spectrum = r->sem_mask = NULL;
    r->sem_offsets = NULL;
    r->power_n = r->txp_n = r->sem_n = r->sem_n_offsets = 0;
    r->computed = 0;
}

static void result_free(result_t *r)
{
    result_free_computed(r);
    record_free(&r->rec);
    free(r->name);
    free(r);
}

static void meas_free(struct meas_state *m)
{
    result_t *r, *next;
    if (!m) return;
    for (r = m->results; r; r = next) {
        next = r->next;
        result_free(r);
    }
    record_free(&m->ofdm_ref);
    free(m);
}

/* The signal's measurement state, made on first use. */
static struct meas_state *meas_of(signal_t *sig)
{
    if (!sig->meas) {
        sig->meas = xmalloc(sizeof *sig->meas);
        memset(sig->meas, 0, sizeof *sig->meas);
    }
    return sig->meas;
}

/*
 * The result of that name ("" = default) of the signal, or NULL when it holds no record.
 */
static result_t *result_find(const signal_t *sig, const char *name, size_t len)
{
    result_t *r;
    if (!sig->meas) return NULL;
    for (r = sig->meas->results; r; r = r->next)
        if (strlen(r->name) == len && memcmp(r->name, name, len) == 0)
            return r;
    return NULL;
}

/* The result name of a resultName argument: NULL or "" = default; a leading "result::" dropped. */
static void result_name_arg(const char *arg, const char **name, size_t *len)
{
    arg = str_or_empty(arg);
    if (has_prefix_ci(arg, SELECTOR_RESULT_PREFIX)) arg += strlen(SELECTOR_RESULT_PREFIX);
    *name = arg;
    *len = strlen(arg);
}

/* The key result attributes of that result are written under: "" or "result::NAME". Caller frees. */
static char *result_key(const char *name)
{
    return *name ? str_printf("%s%s", SELECTOR_RESULT_PREFIX, name) : str_dup("");
}

/* Forgets the result attributes (of every measurement) of the result of that name. */
static void result_attrs_forget(signal_t *sig, const char *name)
{
    size_t i = 0, nlen = strlen(name);
    while (i < sig->n_attrs) {
        const attr_t *a = &sig->attrs[i];
        const char *v;
        size_t len;
        selector_part(a->key, SELECTOR_RESULT_PREFIX, &v, &len);
        if (result_attr_measurement(a->id) && len == nlen && memcmp(v, name, len) == 0)
            attr_reset(sig, a->key, a->id);   /* moves the last attribute into slot i */
        else
            i++;
    }
}

/* Unlinks a result, forgets its result attributes and frees it. */
static void result_remove(signal_t *sig, result_t *r)
{
    result_t **pp;
    for (pp = &sig->meas->results; *pp; pp = &(*pp)->next)
        if (*pp == r) { *pp = r->next; break; }
    result_attrs_forget(sig, r->name);
    result_free(r);
}

/* Records WLAN_ERR_NO_RESULT naming the signal, the result and (if not 0) the measurement. */
static int32_t fail_no_result(const signal_t *sig, const char *name, size_t len, int32_t measurement,
                              int has_record)
{
    char *what = len ? str_printf("result \"%.*s\"", (int)len, name) : str_dup("the default result");
    int32_t rc;
    if (!has_record)
        rc = fail(sig->session, WLAN_ERR_NO_RESULT, "Signal \"%s\", %s: nothing has been measured for it.",
                  sig->name, what);
    else
        rc = fail(sig->session, WLAN_ERR_NO_RESULT, "Signal \"%s\", %s: it holds no %s result.",
                  sig->name, what, measurement_name(measurement));
    free(what);
    return rc;
}

static int32_t result_attr_check(signal_t *sig, const char *key, int32_t id)
{
    int32_t measurement = result_attr_measurement(id);
    const char *name;
    size_t len;
    result_t *r;
    if (!measurement) return WLAN_SUCCESS;
    selector_part(key, SELECTOR_RESULT_PREFIX, &name, &len);
    r = result_find(sig, name, len);
    if (!r || !(r->computed & measurement))
        return fail_no_result(sig, name, len, measurement, r != NULL);
    return WLAN_SUCCESS;
}

/* --- configuration read when a record is stored ----------------------------------------- */

typedef struct {
    int32_t enabled;               /* MEASUREMENT_* bits */
    double center_frequency;
    double channel_bandwidth;      /* DEFAULT_CHANNEL_BANDWIDTH when unset */
    sem_offset_t *offsets;         /* owned */
    int32_t n_offsets;
} meas_config_t;

static int32_t channel_bandwidth(signal_t *sig, double *bw)
{
    int32_t rc = attr_get_f64(sig, "", PROP_CHANNEL_BANDWIDTH, bw);
    if (!rc && *bw == 0.0) *bw = DEFAULT_CHANNEL_BANDWIDTH;
    return rc;
}

static int32_t meas_config_read(signal_t *sig, meas_config_t *cfg)
{
    static const struct { int32_t id, bit; } enables[] = {
        { PROP_TXP_MEASUREMENT_ENABLED, MEASUREMENT_TXP },
        { PROP_POWER_RAMP_MEASUREMENT_ENABLED, MEASUREMENT_POWER_RAMP },
        { PROP_SEM_MEASUREMENT_ENABLED, MEASUREMENT_SEM },
    };
    int32_t rc = WLAN_SUCCESS, i, n = 0, on;
    size_t k;
    memset(cfg, 0, sizeof *cfg);
    for (k = 0; !rc && k < sizeof enables / sizeof enables[0]; k++) {
        rc = attr_get_i32(sig, "", enables[k].id, &on);
        if (!rc && on) cfg->enabled |= enables[k].bit;
    }
    if (!rc) rc = attr_get_f64(sig, "", PROP_CENTER_FREQUENCY, &cfg->center_frequency);
    if (!rc) rc = channel_bandwidth(sig, &cfg->channel_bandwidth);
    if (!rc && (cfg->enabled & MEASUREMENT_SEM)) rc = attr_get_i32(sig, "", PROP_SEM_NUMBER_OF_OFFSETS, &n);
    if (rc || n <= 0) return rc;
    cfg->offsets = xmalloc((size_t)n * sizeof *cfg->offsets);
    memset(cfg->offsets, 0, (size_t)n * sizeof *cfg->offsets);
    cfg->n_offsets = n;
    for (i = 0; !rc && i < n; i++) {
        sem_offset_t *o = &cfg->offsets[i];
        char *key = subkey("", "offset", i);
        rc = attr_get_f64(sig, key, PROP_SEM_OFFSET_START_FREQUENCY, &o->start);
        if (!rc) rc = attr_get_f64(sig, key, PROP_SEM_OFFSET_STOP_FREQUENCY, &o->stop);
        if (!rc) rc = attr_get_i32(sig, key, PROP_SEM_OFFSET_SIDEBAND, &o->sideband);
        if (!rc) rc = attr_get_f64(sig, key, PROP_SEM_OFFSET_RELATIVE_LIMIT_START, &o->limit_start);
        if (!rc) rc = attr_get_f64(sig, key, PROP_SEM_OFFSET_RELATIVE_LIMIT_STOP, &o->limit_stop);
        free(key);
    }
    if (rc) {
        free(cfg->offsets);
        cfg->offsets = NULL;
        cfg->n_offsets = 0;
    }
    return rc;
}

/* --- computing the results --------------------------------------------------------------- */

static void compute_power_trace(result_t *r)
{
    const waveform_t *w = &r->rec.waves[0];
    int32_t i;
    r->power_n = w->n;
    r->power_x0 = w->x0;
    r->power_dx = w->dx;
    r->power_dbm = xmalloc((size_t)w->n * sizeof *r->power_dbm);
    for (i = 0; i < w->n; i++)
        r->power_dbm[i] = (float)dbm(sample_power(w->iq[i]));
}

static void compute_txp(result_t *r)
{
    int32_t k, n = r->rec.n_waves;
    r->txp_n = n;
    r->txp_avg = xmalloc((size_t)n * sizeof *r->txp_avg);
    r->txp_peak = xmalloc((size_t)n * sizeof *r->txp_peak);
    r->txp_avg_mean = r->txp_peak_mean = 0.0;
    for (k = 0; k < n; k++) {
        const waveform_t *w = &r->rec.waves[k];
        r->txp_avg[k] = dbm(waveform_mean_power(w));
        r->txp_peak[k] = dbm(waveform_peak(w));
        if (k == 0 || r->txp_avg[k] > r->txp_avg_max) r->txp_avg_max = r->txp_avg[k];
        if (k == 0 || r->txp_avg[k] < r->txp_avg_min) r->txp_avg_min = r->txp_avg[k];
        if (k == 0 || r->txp_peak[k] > r->txp_peak_max) r->txp_peak_max = r->txp_peak[k];
        if (k == 0 || r->txp_peak[k] < r->txp_peak_min) r->txp_peak_min = r->txp_peak[k];
        r->txp_avg_mean += r->txp_avg[k] / n;
        r->txp_peak_mean += r->txp_peak[k] / n;
    }
    r->computed |= MEASUREMENT_TXP;
}

static void compute_power_ramp(result_t *r)
{
    const waveform_t *w = &r->rec.waves[0];
    double peak = waveform_peak(w);
    int32_t rise10 = first_at_or_above(w, 0.1 * peak, 0), rise90 = first_at_or_above(w, 0.9 * peak, 0);
    int32_t fall90 = first_at_or_above(w, 0.9 * peak, 1), fall10 = first_at_or_above(w, 0.1 * peak, 1);
    r->ramp_rise = (rise90 - rise10) * w->dx;
    r->ramp_fall = (fall10 - fall90) * w->dx;
    r->ramp_threshold = (float)dbm(0.9 * peak);
    r->ramp_reference = (float)dbm(peak);
    r->computed |= MEASUREMENT_POWER_RAMP;
}

/*
 * The SEM spectrum of the first waveform: bin powers in mW (*p, n bins) and the relative
 * frequency of bin 0 and the bin spacing. IQ: DFT power spectrum, bins centred on 0.
 */
static void sem_spectrum(const record_t *rec, double center, double **p, int32_t *n, double *f0_rel, double *df)
{
    const waveform_t *w = &rec->waves[0];
    int32_t m, i, N = w->n, half = w->n / 2;
    *n = N;
    *p = xmalloc((size_t)N * sizeof **p);
    if (rec->kind == RECORD_SPECTRUM) {
        for (m = 0; m < N; m++) (*p)[m] = mw(w->spectrum[m]);
        *f0_rel = w->x0 - center;
        *df = w->dx;
        return;
    } else {
        double *c = xmalloc((size_t)N * sizeof *c), *s = xmalloc((size_t)N * sizeof *s);
        const double two_pi = 6.283185307179586476925;
        for (i = 0; i < N; i++) {
            c[i] = cos(two_pi * i / N);
            s[i] = sin(two_pi * i / N);
        }
        for (m = 0; m < N; m++) {
            int32_t k = ((m - half) % N + N) % N;   /* the DFT bin shown at position m */
            int32_t idx = 0;                        /* k * i mod N */
            double re = 0.0, im = 0.0;
            for (i = 0; i < N; i++) {
                double xr = w->iq[i].re, xi = w->iq[i].im;
                /* x * e^{-j 2 pi k i / N} */
                re += xr * c[idx] + xi * s[idx];
                im += xi * c[idx] - xr * s[idx];
                idx += k;
                if (idx >= N) idx -= N;
            }
            (*p)[m] = (re * re + im * im) / ((double)N * N);
        }
        free(c);
        free(s);
        *df = 1.0 / (N * w->dx);
        *f0_rel = -half * *df;
    }
}

/* Limit (dB relative to the carrier) of an offset at |relative frequency| f. */
static double sem_limit(const sem_offset_t *o, double f)
{
    if (o->stop == o->start) return o->limit_start;
    return o->limit_start + (o->limit_stop - o->limit_start) * (f - o->start) / (o->stop - o->start);
}

static int in_range(double f, double lo, double hi, double tol)
{
    return f >= lo - tol && f <= hi + tol;
}

/* A side not measured (sideband) or without bins: NaN values, status Pass. */
static void sem_side_unmeasured(sem_side_t *side)
{
    side->measured = 0;
    side->status = SEM_STATUS_PASS;
    side->total_abs = side->total_rel = side->peak_abs = side->peak_rel = side->peak_freq = NAN;
    side->margin = side->margin_freq = side->margin_abs = side->margin_rel = NAN;
}

/* Results of one side (lower: bins in [-stop, -start]; upper: [start, stop]). */
static void sem_side(sem_side_t *side, const sem_offset_t *o, int upper, const double *p, int32_t n,
                     double f0_rel, double df, double center_abs, double carrier, double tol)
{
    double sum = 0.0, lo = upper ? o->start : -o->stop, hi = upper ? o->stop : -o->start;
    int32_t m, bins = 0, peak_at = -1, margin_at = -1;
    double peak = 0.0, margin = 0.0;
    for (m = 0; m < n; m++) {
        double f = f0_rel + m * df, rel, lim;
        if (!in_range(f, lo, hi, tol)) continue;
        bins++;
        sum += p[m];
        if (peak_at < 0 || p[m] > peak) { peak = p[m]; peak_at = m; }
        rel = dbm(p[m]) - carrier;
        lim = sem_limit(o, fabs(f));
        if (margin_at < 0 || lim - rel < margin) { margin = lim - rel; margin_at = m; }
    }
    if (!bins) {
        sem_side_unmeasured(side);
        return;
    }
    side->measured = 1;
    side->total_abs = dbm(sum);
    side->total_rel = side->total_abs - carrier;
    side->peak_abs = dbm(peak);
    side->peak_rel = side->peak_abs - carrier;
    side->peak_freq = center_abs + f0_rel + peak_at * df;
    side->margin = margin;
    side->margin_freq = center_abs + f0_rel + margin_at * df;
    side->margin_abs = dbm(p[margin_at]);
    side->margin_rel = side->margin_abs - carrier;
    side->status = margin >= 0.0 ? SEM_STATUS_PASS : SEM_STATUS_FAIL;
}

static void compute_sem(result_t *r, const meas_config_t *cfg)
{
    double *p, f0_rel, df, tol, sum = 0.0, carrier_sum = 0.0, carrier_peak = 0.0;
    int32_t n, m, i, carrier_peak_at = -1, status = SEM_STATUS_PASS;
    /* Absolute frequency = base + relative: the center frequency (a caller's spectrum has
       its own frequencies: base + (x0 - center) = x0). */
    double base = cfg->center_frequency;
    sem_spectrum(&r->rec, cfg->center_frequency, &p, &n, &f0_rel, &df);
    tol = 1e-6 * fabs(df);
    for (m = 0; m < n; m++) {
        double f = f0_rel + m * df;
        sum += p[m];
        if (fabs(f) <= cfg->channel_bandwidth / 2 + tol) {
            carrier_sum += p[m];
            if (carrier_peak_at < 0 || p[m] > carrier_peak) { carrier_peak = p[m]; carrier_peak_at = m; }
        }
    }
    r->sem_total = dbm(sum);
    r->sem_carrier_abs = dbm(carrier_sum);
    r->sem_carrier_peak = carrier_peak_at < 0 ? NAN : dbm(carrier_peak);
    r->sem_carrier_peak_freq = carrier_peak_at < 0 ? NAN : base + f0_rel + carrier_peak_at * df;

    r->sem_n_offsets = cfg->n_offsets;
    r->sem_offsets = xmalloc((size_t)(cfg->n_offsets ? cfg->n_offsets : 1) * sizeof *r->sem_offsets);
    for (i = 0; i < cfg->n_offsets; i++) {
        sem_offset_t *o = &r->sem_offsets[i];
        *o = cfg->offsets[i];
        if (o->sideband == SEM_SIDEBAND_NEGATIVE || o->sideband == SEM_SIDEBAND_BOTH)
            sem_side(&o->lower, o, 0, p, n, f0_rel, df, base, r->sem_carrier_abs, tol);
        else
            sem_side_unmeasured(&o->lower);
        if (o->sideband == SEM_SIDEBAND_POSITIVE || o->sideband == SEM_SIDEBAND_BOTH)
            sem_side(&o->upper, o, 1, p, n, f0_rel, df, base, r->sem_carrier_abs, tol);
        else
            sem_side_unmeasured(&o->upper);
        if ((o->lower.measured && o->lower.status != SEM_STATUS_PASS) ||
            (o->upper.measured && o->upper.status != SEM_STATUS_PASS))
            status = SEM_STATUS_FAIL;
    }
    r->sem_status = status;

    r->sem_n = n;
    r->sem_f0 = base + f0_rel;
    r->sem_df = df;
    r->sem_spectrum = xmalloc((size_t)n * sizeof *r->sem_spectrum);
    r->sem_mask = xmalloc((size_t)n * sizeof *r->sem_mask);
    for (m = 0; m < n; m++) {
        double f = f0_rel + m * df, limit = 0.0;
        r->sem_spectrum[m] = (float)dbm(p[m]);
        for (i = 0; i < r->sem_n_offsets; i++) {
            const sem_offset_t *o = &r->sem_offsets[i];
            if ((o->lower.measured && in_range(f, -o->stop, -o->start, tol)) ||
                (o->upper.measured && in_range(f, o->start, o->stop, tol))) {
                limit = sem_limit(o, fabs(f));
                break;
            }
        }
        r->sem_mask[m] = (float)(r->sem_carrier_abs + limit);
    }
    free(p);
    r->computed |= MEASUREMENT_SEM;
}

/* Writes the result attributes of what r holds, under its key. */
static void result_attrs_write(signal_t *sig, const result_t *r)
{
    char *key = result_key(r->name);
    int32_t i;
    if (r->computed & MEASUREMENT_TXP) {
        attr_set_f64(sig, key, PROP_TXP_RESULTS_AVERAGE_POWER_MEAN, r->txp_avg_mean);
        attr_set_f64(sig, key, PROP_TXP_RESULTS_AVERAGE_POWER_MAXIMUM, r->txp_avg_max);
        attr_set_f64(sig, key, PROP_TXP_RESULTS_AVERAGE_POWER_MINIMUM, r->txp_avg_min);
        attr_set_f64(sig, key, PROP_TXP_RESULTS_PEAK_POWER_MEAN, r->txp_peak_mean);
        attr_set_f64(sig, key, PROP_TXP_RESULTS_PEAK_POWER_MAXIMUM, r->txp_peak_max);
        attr_set_f64(sig, key, PROP_TXP_RESULTS_PEAK_POWER_MINIMUM, r->txp_peak_min);
    }
    if (r->computed & MEASUREMENT_POWER_RAMP) {
        attr_set_f64(sig, key, PROP_POWER_RAMP_RESULTS_RISE_TIME_MEAN, r->ramp_rise);
        attr_set_f64(sig, key, PROP_POWER_RAMP_RESULTS_FALL_TIME_MEAN, r->ramp_fall);
    }
    if (r->computed & MEASUREMENT_SEM) {
        attr_set_i32(sig, key, PROP_SEM_RESULTS_MEASUREMENT_STATUS, r->sem_status);
        attr_set_f64(sig, key, PROP_SEM_RESULTS_CARRIER_ABSOLUTE_INTEGRATED_POWER, r->sem_carrier_abs);
        attr_set_f64(sig, key, PROP_SEM_RESULTS_CARRIER_ABSOLUTE_PEAK_POWER, r->sem_carrier_peak);
        attr_set_f64(sig, key, PROP_SEM_RESULTS_CARRIER_PEAK_FREQUENCY, r->sem_carrier_peak_freq);
        for (i = 0; i < r->sem_n_offsets; i++) {
            const sem_side_t *lo = &r->sem_offsets[i].lower, *up = &r->sem_offsets[i].upper;
            char *k = subkey(key, "offset", i);
            attr_set_i32(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_MEASUREMENT_STATUS, lo->status);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_ABSOLUTE_INTEGRATED_POWER, lo->total_abs);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_RELATIVE_INTEGRATED_POWER, lo->total_rel);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_ABSOLUTE_PEAK_POWER, lo->peak_abs);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_RELATIVE_PEAK_POWER, lo->peak_rel);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_PEAK_FREQUENCY, lo->peak_freq);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN, lo->margin);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_ABSOLUTE_POWER, lo->margin_abs);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_RELATIVE_POWER, lo->margin_rel);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_LOWER_OFFSET_MARGIN_FREQUENCY, lo->margin_freq);
            attr_set_i32(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_MEASUREMENT_STATUS, up->status);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_ABSOLUTE_INTEGRATED_POWER, up->total_abs);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_RELATIVE_INTEGRATED_POWER, up->total_rel);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_ABSOLUTE_PEAK_POWER, up->peak_abs);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_RELATIVE_PEAK_POWER, up->peak_rel);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_PEAK_FREQUENCY, up->peak_freq);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN, up->margin);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_ABSOLUTE_POWER, up->margin_abs);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_RELATIVE_POWER, up->margin_rel);
            attr_set_f64(sig, k, PROP_SEM_RESULTS_UPPER_OFFSET_MARGIN_FREQUENCY, up->margin_freq);
            free(k);
        }
    }
    free(key);
}

/*
 * Stores a record (taking it over) under the result name: replaces that result's record,
 * computes the enabled measurements, writes their result attributes and sets the done flag.
 * On an error (a configuration attribute of another type) nothing is stored.
 */
static int32_t result_store(signal_t *sig, const char *name, size_t len, record_t *rec)
{
    meas_config_t cfg;
    struct meas_state *m;
    result_t *r, **pp;
    modacc_t *modacc[2];
    int32_t rc = meas_config_read(sig, &cfg);
    if (!rc) {
        rc = modacc_prepare(sig, rec, modacc);
        if (rc) free(cfg.offsets);
    }
    if (rc) {
        record_free(rec);
        return rc;
    }
    m = meas_of(sig);
    r = result_find(sig, name, len);
    if (r) {
        result_attrs_forget(sig, r->name);
        result_free_computed(r);
        record_free(&r->rec);
    } else {
        r = xmalloc(sizeof *r);
        memset(r, 0, sizeof *r);
        r->name = str_ndup(name, len);
        for (pp = &m->results; *pp; pp = &(*pp)->next) {}
        *pp = r;
    }
    r->rec = *rec;
    memset(rec, 0, sizeof *rec);
    if (r->rec.kind == RECORD_IQ) {
        if (cfg.enabled & (MEASUREMENT_TXP | MEASUREMENT_POWER_RAMP)) compute_power_trace(r);
        if (cfg.enabled & MEASUREMENT_TXP) compute_txp(r);
        if (cfg.enabled & MEASUREMENT_POWER_RAMP) compute_power_ramp(r);
    }
    if (cfg.enabled & MEASUREMENT_SEM) compute_sem(r, &cfg);
    free(cfg.offsets);
    r->modacc[0] = modacc[0];
    r->modacc[1] = modacc[1];
    if (modacc[0]) r->computed |= MEASUREMENT_DSSS_MODACC;
    if (modacc[1]) r->computed |= MEASUREMENT_OFDM_MODACC;
    result_attrs_write(sig, r);
    m->done = 1;
    return WLAN_SUCCESS;
}

/* The record Initiate acquires: ACQUIRED_SAMPLES of a constant of power ReferenceLevel. */
static int32_t acquire(signal_t *sig, record_t *rec)
{
    double level, bw;
    complex_single_t *x;
    float amplitude;
    int32_t i, rc = attr_get_f64(sig, "", PROP_REFERENCE_LEVEL, &level);
    if (!rc) rc = channel_bandwidth(sig, &bw);
    if (rc) return rc;
    amplitude = (float)sqrt(mw(level));
    x = xmalloc(ACQUIRED_SAMPLES * sizeof *x);
    for (i = 0; i < ACQUIRED_SAMPLES; i++) {
        x[i].re = amplitude;
        x[i].im = 0.0f;
    }
    record_init(rec, RECORD_IQ, 1);
    waveform_set_iq(&rec->waves[0], 0.0, 1.0 / (1.25 * bw), x, ACQUIRED_SAMPLES);
    free(x);
    return WLAN_SUCCESS;
}

/* The IQ record AutoLevel and AutoDetectSignal look at (*rec): the default result's if it
   holds IQ, else one acquired into *tmp as Initiate does (not stored; the caller frees *tmp). */
static int32_t level_record(signal_t *sig, record_t *tmp, const record_t **rec)
{
    result_t *r = result_find(sig, "", 0);
    if (r && r->rec.kind == RECORD_IQ) {
        *rec = &r->rec;
        return WLAN_SUCCESS;
    }
    *rec = tmp;
    return acquire(sig, tmp);
}

/* Detected standard and bandwidth (the configured ones) and burst length of an IQ waveform. */
static int32_t auto_detect(signal_t *sig, const waveform_t *w)
{
    int32_t standard, first, last, rc = attr_get_i32(sig, "", PROP_STANDARD, &standard);
    double bw, peak;
    if (!rc) rc = channel_bandwidth(sig, &bw);
    if (rc) return rc;
    peak = waveform_peak(w);
    first = first_at_or_above(w, 0.1 * peak, 0);
    last = first_at_or_above(w, 0.1 * peak, 1);
    attr_set_i32(sig, "", PROP_DETECTED_STANDARD, standard);
    attr_set_f64(sig, "", PROP_DETECTED_CHANNEL_BANDWIDTH, bw);
    attr_set_f64(sig, "", PROP_DETECTED_BURST_LENGTH, first < 0 ? 0.0 : (last - first + 1) * w->dx);
    return WLAN_SUCCESS;
}

/* Checks the samples of an IQ argument: n > 0, data not NULL, dx > 0. */
static int32_t check_iq_arg(session_t *s, const char *fn, const void *data, int32_t n, double dx)
{
    if (n <= 0 || !data)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: no samples (array size %d%s).", fn, (int)n,
                    data ? "" : ", NULL array");
    if (!(dx > 0.0))
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: sample interval dx = %g must be positive.", fn, dx);
    return WLAN_SUCCESS;
}

static int32_t check_spectrum_arg(session_t *s, const char *fn, const void *data, int32_t n)
{
    if (n <= 0 || !data)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: no spectrum bins (array size %d%s).", fn, (int)n,
                    data ? "" : ", NULL array");
    return WLAN_SUCCESS;
}

/* --- fetch helpers ----------------------------------------------------------------------- */

/*
 * Resolves a fetch: the session, the signal, and the result named in the selector key
 * ("result::NAME"; none = default) holding a result of `measurement`, else WLAN_ERR_NO_RESULT.
 */
static int32_t fetch_begin(intptr_t h, const char *sel, int32_t measurement,
                           session_t **s, result_t **r, const char **rest)
{
    signal_t *sig;
    const char *name;
    size_t len;
    int32_t rc = resolve(h, sel, s, &sig, rest);
    *r = NULL;
    if (rc) return rc;
    selector_part(*rest, SELECTOR_RESULT_PREFIX, &name, &len);
    *r = result_find(sig, name, len);
    if (!*r || !((*r)->computed & measurement)) {
        rc = fail_no_result(sig, name, len, measurement, *r != NULL);
        *r = NULL;
    }
    return rc;
}

/*
 * The two-call protocol of array fetches: *actual = n; arraySize 0 (buffers may be NULL)
 * copies nothing; arraySize > 0 copies *count = min(arraySize, n) elements into every buffer
 * (none may be NULL). bufs lists the caller's buffers.
 */
static int32_t array_out(session_t *s, const char *fn, int32_t n, int32_t arraySize, int32_t *actual,
                         const void *const *bufs, int n_bufs, int32_t *count)
{
    int i;
    *count = 0;
    if (!actual)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: NULL actualArraySize out-parameter.", fn);
    if (arraySize < 0)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: array size %d.", fn, (int)arraySize);
    if (arraySize > 0)
        for (i = 0; i < n_bufs; i++)
            if (!bufs[i])
                return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: NULL array with array size %d.", fn, (int)arraySize);
    *actual = n;
    *count = arraySize < n ? arraySize : n;
    return WLAN_SUCCESS;
}

/* The SEM offset a per-offset fetch names ("offset<i>" in the selector key; none = offset 0). */
static int32_t sem_offset_arg(session_t *s, const result_t *r, const char *rest, const sem_offset_t **o)
{
    const char *v;
    size_t len;
    long index = 0;
    *o = NULL;
    if (selector_part(rest, "offset", &v, &len)) {
        char buf[16];
        char *end;
        if (len == 0 || len >= sizeof buf)
            return fail(s, WLAN_ERR_INVALID_ARGUMENT, "Offset \"%.*s\" is not an offset number.", (int)len, v);
        memcpy(buf, v, len);
        buf[len] = '\0';
        index = strtol(buf, &end, 10);
        if (*end)
            return fail(s, WLAN_ERR_INVALID_ARGUMENT, "Offset \"%s\" is not an offset number.", buf);
    }
    if (index < 0 || index >= r->sem_n_offsets)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "SEM offset %ld: the result has %d offsets.",
                    index, (int)r->sem_n_offsets);
    *o = &r->sem_offsets[index];
    return WLAN_SUCCESS;
}

#define OUT_CHECK(s, cond, fn) \
    do { if (!(cond)) LEAVE(fail((s), WLAN_ERR_INVALID_ARGUMENT, fn ": NULL out-parameter.")); } while (0)

/* --- run control ------------------------------------------------------------------------- */

/* Acquires a record (see acquire) and stores it under resultName with its results. */
EXPORT int32_t RFmxWLAN_Initiate(intptr_t instrumentHandle, const char *selectorString, const char *resultName)
{
    session_t *s; signal_t *sig; const char *rest, *name; size_t len; record_t rec; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) rc = acquire(sig, &rec);
    if (!rc) {
        result_name_arg(resultName, &name, &len);
        rc = result_store(sig, name, len, &rec);
    }
    LEAVE(rc);
}

/* Done at once when a measurement was stored since the last abort; WLAN_ERR_NOT_INITIATED if not. */
EXPORT int32_t RFmxWLAN_WaitForMeasurementComplete(intptr_t instrumentHandle, const char *selectorString,
                                                   double timeout)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    (void)timeout;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc && !(sig->meas && sig->meas->done))
        rc = fail(s, WLAN_ERR_NOT_INITIATED, "Signal \"%s\": nothing to wait for.", sig->name);
    LEAVE(rc);
}

/* *isDone = 1 when a measurement was stored since the last abort, else 0. */
EXPORT int32_t RFmxWLAN_CheckMeasurementStatus(intptr_t instrumentHandle, const char *selectorString,
                                               int32_t *isDone)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, isDone, "RFmxWLAN_CheckMeasurementStatus");
    *isDone = sig->meas && sig->meas->done;
    LEAVE(WLAN_SUCCESS);
}

/* Clears the done flag (stored results stay). */
EXPORT int32_t RFmxWLAN_AbortMeasurements(intptr_t instrumentHandle, const char *selectorString)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc && sig->meas) sig->meas->done = 0;
    LEAVE(rc);
}

/* Nothing to apply in the stand-in: succeeds for an existing signal. */
EXPORT int32_t RFmxWLAN_Commit(intptr_t instrumentHandle, const char *selectorString)
{
    session_t *s; signal_t *sig; const char *rest;
    ENTER();
    LEAVE(resolve(instrumentHandle, selectorString, &s, &sig, &rest));
}

/* No trigger to send in the stand-in: succeeds for an open session. */
EXPORT int32_t RFmxWLAN_SendSoftwareEdgeTrigger(intptr_t instrumentHandle)
{
    session_t *s;
    ENTER();
    LEAVE(session_get(instrumentHandle, &s));
}

/* --- analysis of caller data ------------------------------------------------------------- */

static int32_t analyze_iq(intptr_t h, const char *fn, const char *sel, const char *resultName,
                          double x0, double dx, const complex_single_t *data, int32_t n)
{
    session_t *s; signal_t *sig; const char *rest, *name; size_t len; record_t rec; int32_t rc;
    rc = resolve(h, sel, &s, &sig, &rest);
    if (!rc) rc = check_iq_arg(s, fn, data, n, dx);
    if (rc) return rc;
    record_init(&rec, RECORD_IQ, 1);
    waveform_set_iq(&rec.waves[0], x0, dx, data, n);
    result_name_arg(resultName, &name, &len);
    return result_store(sig, name, len, &rec);
}

static int32_t analyze_spectrum(intptr_t h, const char *fn, const char *sel, const char *resultName,
                                double x0, double dx, const float *data, int32_t n)
{
    session_t *s; signal_t *sig; const char *rest, *name; size_t len; record_t rec; int32_t rc;
    rc = resolve(h, sel, &s, &sig, &rest);
    if (!rc) rc = check_spectrum_arg(s, fn, data, n);
    if (rc) return rc;
    record_init(&rec, RECORD_SPECTRUM, 1);
    waveform_set_spectrum(&rec.waves[0], x0, dx, data, n);
    result_name_arg(resultName, &name, &len);
    return result_store(sig, name, len, &rec);
}

EXPORT int32_t RFmxWLAN_AnalyzeIQ1Waveform(intptr_t instrumentHandle, const char *selectorString,
                                           const char *resultName, double x0, double dx,
                                           const complex_single_t *complexWaveformData, int32_t arraySize,
                                           int32_t reset, int64_t reserved)
{
    (void)reset; (void)reserved;
    ENTER();
    LEAVE(analyze_iq(instrumentHandle, "RFmxWLAN_AnalyzeIQ1Waveform", selectorString, resultName,
                     x0, dx, complexWaveformData, arraySize));
}

/* x0 = frequency of the first bin, dx = bin spacing (Hz); values in dBm. */
EXPORT int32_t RFmxWLAN_AnalyzeSpectrum1Waveform(intptr_t instrumentHandle, const char *selectorString,
                                                 const char *resultName, double x0, double dx,
                                                 const float *spectrumData, int32_t arraySize,
                                                 int32_t reset, int64_t reserved)
{
    (void)reset; (void)reserved;
    ENTER();
    LEAVE(analyze_spectrum(instrumentHandle, "RFmxWLAN_AnalyzeSpectrum1Waveform", selectorString, resultName,
                           x0, dx, spectrumData, arraySize));
}

/* Obsolete form of AnalyzeIQ1Waveform; *averagingDone = 1 (no averaging). */
EXPORT int32_t RFmxWLAN_AnalyzeIQ(intptr_t instrumentHandle, const char *selectorString, const char *resultName,
                                  double x0, double dx, const complex_single_t *complexWaveformData,
                                  int32_t arraySize, int32_t reset, int32_t *averagingDone)
{
    int32_t rc;
    (void)reset;
    ENTER();
    rc = analyze_iq(instrumentHandle, "RFmxWLAN_AnalyzeIQ", selectorString, resultName,
                    x0, dx, complexWaveformData, arraySize);
    if (!rc && averagingDone) *averagingDone = 1;
    LEAVE(rc);
}

/* Obsolete form of AnalyzeSpectrum1Waveform; *averagingDone = 1 (no averaging). */
EXPORT int32_t RFmxWLAN_AnalyzeSpectrum(intptr_t instrumentHandle, const char *selectorString,
                                        const char *resultName, double x0, double dx, const float *spectrumData,
                                        int32_t arraySize, int32_t reset, int32_t *averagingDone)
{
    int32_t rc;
    (void)reset;
    ENTER();
    rc = analyze_spectrum(instrumentHandle, "RFmxWLAN_AnalyzeSpectrum", selectorString, resultName,
                          x0, dx, spectrumData, arraySize);
    if (!rc && averagingDone) *averagingDone = 1;
    LEAVE(rc);
}

/* arraySize waveforms: waveform i has iqSize[i] samples (concatenated in complexWaveformData)
   and x0[i], dx[i]. One record of them all. */
EXPORT int32_t RFmxWLAN_AnalyzeNWaveformsIQ(intptr_t instrumentHandle, const char *selectorString,
                                            const char *resultName, const double *x0, const double *dx,
                                            const complex_single_t *complexWaveformData, const int32_t *iqSize,
                                            int32_t arraySize, int32_t reset)
{
    static const char fn[] = "RFmxWLAN_AnalyzeNWaveformsIQ";
    session_t *s; signal_t *sig; const char *rest, *name; size_t len; record_t rec;
    int32_t rc, i;
    size_t offset = 0;
    (void)reset;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    if (arraySize <= 0 || !x0 || !dx || !iqSize)
        LEAVE(fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: no waveforms (array size %d).", fn, (int)arraySize));
    for (i = 0; i < arraySize; i++) {
        rc = check_iq_arg(s, fn, complexWaveformData, iqSize[i], dx[i]);
        if (rc) LEAVE(rc);
    }
    record_init(&rec, RECORD_IQ, arraySize);
    for (i = 0; i < arraySize; i++) {
        waveform_set_iq(&rec.waves[i], x0[i], dx[i], complexWaveformData + offset, iqSize[i]);
        offset += (size_t)iqSize[i];
    }
    result_name_arg(resultName, &name, &len);
    LEAVE(result_store(sig, name, len, &rec));
}

/* Like AnalyzeNWaveformsIQ, for spectra (x0 = first bin frequency, dx = bin spacing). */
EXPORT int32_t RFmxWLAN_AnalyzeNWaveformsSpectrum(intptr_t instrumentHandle, const char *selectorString,
                                                  const char *resultName, const double *x0, const double *dx,
                                                  const float *spectrumData, const int32_t *spectrumSize,
                                                  int32_t arraySize, int32_t reset)
{
    static const char fn[] = "RFmxWLAN_AnalyzeNWaveformsSpectrum";
    session_t *s; signal_t *sig; const char *rest, *name; size_t len; record_t rec;
    int32_t rc, i;
    size_t offset = 0;
    (void)reset;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    if (arraySize <= 0 || !x0 || !dx || !spectrumSize)
        LEAVE(fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: no spectra (array size %d).", fn, (int)arraySize));
    for (i = 0; i < arraySize; i++) {
        rc = check_spectrum_arg(s, fn, spectrumData, spectrumSize[i]);
        if (rc) LEAVE(rc);
    }
    record_init(&rec, RECORD_SPECTRUM, arraySize);
    for (i = 0; i < arraySize; i++) {
        waveform_set_spectrum(&rec.waves[i], x0[i], dx[i], spectrumData + offset, spectrumSize[i]);
        offset += (size_t)spectrumSize[i];
    }
    result_name_arg(resultName, &name, &len);
    LEAVE(result_store(sig, name, len, &rec));
}

/* --- named results ----------------------------------------------------------------------- */

/*
 * resultNames = the signal's non-default result names, comma-separated, in creation order;
 * *actualResultNamesSize = its length + 1 (always); resultNamesBufferSize 0 copies nothing
 * (the wrapper's size query), > 0 copies (truncating) into resultNames.
 * *defaultResultExists = 1 when the default result holds a record.
 */
EXPORT int32_t RFmxWLAN_GetAllNamedResultNames(intptr_t instrumentHandle, const char *selectorString,
                                               char *resultNames, int32_t resultNamesBufferSize,
                                               int32_t *actualResultNamesSize, int32_t *defaultResultExists)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    char *names = str_dup("");
    const result_t *r;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc && (!actualResultNamesSize || !defaultResultExists))
        rc = fail(s, WLAN_ERR_INVALID_ARGUMENT, "RFmxWLAN_GetAllNamedResultNames: NULL out-parameter.");
    if (rc) {
        free(names);
        LEAVE(rc);
    }
    *defaultResultExists = result_find(sig, "", 0) != NULL;
    for (r = sig->meas ? sig->meas->results : NULL; r; r = r->next) {
        char *more;
        if (!*r->name) continue;
        more = *names ? str_printf("%s,%s", names, r->name) : str_dup(r->name);
        free(names);
        names = more;
    }
    *actualResultNamesSize = (int32_t)strlen(names) + 1;
    rc = resultNamesBufferSize == 0 ? WLAN_SUCCESS
                                    : copy_string_out(s, names, resultNamesBufferSize, resultNames);
    free(names);
    LEAVE(rc);
}

/* Forgets the record and the result attributes of the result the selector names ("result::NAME";
   none = default). Nothing to do when it holds no record. */
EXPORT int32_t RFmxWLAN_ClearNamedResult(intptr_t instrumentHandle, const char *selectorString)
{
    session_t *s; signal_t *sig; const char *rest, *name; size_t len; result_t *r; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    selector_part(rest, SELECTOR_RESULT_PREFIX, &name, &len);
    r = result_find(sig, name, len);
    if (r) result_remove(sig, r);
    LEAVE(WLAN_SUCCESS);
}

/* Forgets every result of the signal, the default one included. */
EXPORT int32_t RFmxWLAN_ClearAllNamedResults(intptr_t instrumentHandle, const char *selectorString)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    while (sig->meas && sig->meas->results) result_remove(sig, sig->meas->results);
    LEAVE(WLAN_SUCCESS);
}

/* --- AutoLevel, AutoDetectSignal, GetChannelList ----------------------------------------- */

/* ReferenceLevel (key "") = peak power (dBm) of the first waveform of the level record
   (see level_record) + ReferenceLevelHeadroom. */
EXPORT int32_t RFmxWLAN_AutoLevel(intptr_t instrumentHandle, const char *selectorString, double measurementInterval)
{
    session_t *s; signal_t *sig; const char *rest; record_t tmp; const record_t *rec; int32_t rc;
    double headroom, peak;
    (void)measurementInterval;
    memset(&tmp, 0, sizeof tmp);
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) rc = attr_get_f64(sig, "", PROP_REFERENCE_LEVEL_HEADROOM, &headroom);
    if (!rc) rc = level_record(sig, &tmp, &rec);
    if (!rc) {
        peak = dbm(waveform_peak(&rec->waves[0]));
        attr_set_f64(sig, "", PROP_REFERENCE_LEVEL, peak + headroom);
    }
    record_free(&tmp);
    LEAVE(rc);
}

/* Detected* attributes (key "") from the first waveform of the level record (see level_record). */
EXPORT int32_t RFmxWLAN_AutoDetectSignal(intptr_t instrumentHandle, const char *selectorString, double timeout)
{
    session_t *s; signal_t *sig; const char *rest; record_t tmp; const record_t *rec; int32_t rc;
    (void)timeout;
    memset(&tmp, 0, sizeof tmp);
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) rc = level_record(sig, &tmp, &rec);
    if (!rc) rc = auto_detect(sig, &rec->waves[0]);
    record_free(&tmp);
    LEAVE(rc);
}

/* Detected* attributes (key "") from the caller's IQ (not stored). */
EXPORT int32_t RFmxWLAN_AutoDetectSignalAnalysisOnly(intptr_t instrumentHandle, const char *selectorString,
                                                     double x0, double dx,
                                                     const complex_single_t *complexWaveformData, int32_t arraySize)
{
    session_t *s; signal_t *sig; const char *rest; waveform_t w; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) rc = check_iq_arg(s, "RFmxWLAN_AutoDetectSignalAnalysisOnly", complexWaveformData, arraySize, dx);
    if (rc) LEAVE(rc);
    memset(&w, 0, sizeof w);
    w.x0 = x0;
    w.dx = dx;
    w.n = arraySize;
    w.iq = (complex_single_t *)complexWaveformData;   /* read only */
    LEAVE(auto_detect(sig, &w));
}

/*
 * Channels of a band, each 20 MHz wide: band 0 (2.4 GHz) channels 1-13 at 2412 + 5 (n - 1)
 * MHz and 14 at 2484 MHz; band 1 (5 GHz) channels 36-64, 100-144 and 149-165 in steps of 4
 * at 5000 + 5 n MHz. Another band: WLAN_ERR_INVALID_ARGUMENT. Two-call array protocol.
 */
EXPORT int32_t RFmxWLAN_GetChannelList(intptr_t instrumentHandle, const char *selectorString, int32_t wlanBand,
                                       double *centerFrequencies, double *channelBandwidths,
                                       int32_t arraySize, int32_t *actualArraySize)
{
    static const struct { int32_t first, last; } band5[] = { { 36, 64 }, { 100, 144 }, { 149, 165 } };
    session_t *s; signal_t *sig; const char *rest; int32_t rc, n = 0, count, i;
    double f[64];
    const void *bufs[2];
    size_t k;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    if (wlanBand == 0) {
        for (i = 1; i <= 13; i++) f[n++] = (2412.0 + 5.0 * (i - 1)) * 1e6;
        f[n++] = 2484e6;
    } else if (wlanBand == 1) {
        for (k = 0; k < sizeof band5 / sizeof band5[0]; k++)
            for (i = band5[k].first; i <= band5[k].last; i += 4) f[n++] = (5000.0 + 5.0 * i) * 1e6;
    } else {
        LEAVE(fail(s, WLAN_ERR_INVALID_ARGUMENT, "WLAN band %d: the stand-in knows bands 0 (2.4 GHz) and 1 (5 GHz).",
                   (int)wlanBand));
    }
    bufs[0] = centerFrequencies;
    bufs[1] = channelBandwidths;
    rc = array_out(s, "RFmxWLAN_GetChannelList", n, arraySize, actualArraySize, bufs, 2, &count);
    for (i = 0; !rc && i < count; i++) {
        centerFrequencies[i] = f[i];
        channelBandwidths[i] = 20e6;
    }
    LEAVE(rc);
}

/* --- TXP fetches ------------------------------------------------------------------------- */

EXPORT int32_t RFmxWLAN_TXPFetchMeasurement(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                            double *averagePowerMean, double *peakPowerMaximum)
{
    session_t *s; result_t *r; const char *rest; int32_t rc;
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_TXP, &s, &r, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, averagePowerMean && peakPowerMaximum, "RFmxWLAN_TXPFetchMeasurement");
    *averagePowerMean = r->txp_avg_mean;
    *peakPowerMaximum = r->txp_peak_max;
    LEAVE(WLAN_SUCCESS);
}

/* One entry per waveform of the record: its average and peak power. */
EXPORT int32_t RFmxWLAN_TXPFetchMeasurementArray(intptr_t instrumentHandle, const char *selectorString,
                                                 double timeout, double *averagePowerMean, double *peakPowerMaximum,
                                                 int32_t arraySize, int32_t *actualArraySize)
{
    session_t *s; result_t *r; const char *rest; int32_t rc, count, i;
    const void *bufs[2];
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_TXP, &s, &r, &rest);
    if (rc) LEAVE(rc);
    bufs[0] = averagePowerMean;
    bufs[1] = peakPowerMaximum;
    rc = array_out(s, "RFmxWLAN_TXPFetchMeasurementArray", r->txp_n, arraySize, actualArraySize, bufs, 2, &count);
    for (i = 0; !rc && i < count; i++) {
        averagePowerMean[i] = r->txp_avg[i];
        peakPowerMaximum[i] = r->txp_peak[i];
    }
    LEAVE(rc);
}

EXPORT int32_t RFmxWLAN_TXPFetchPowerTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                           double *x0, double *dx, float *power,
                                           int32_t arraySize, int32_t *actualArraySize)
{
    session_t *s; result_t *r; const char *rest; int32_t rc, count;
    const void *bufs[1];
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_TXP, &s, &r, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, x0 && dx, "RFmxWLAN_TXPFetchPowerTrace");
    bufs[0] = power;
    rc = array_out(s, "RFmxWLAN_TXPFetchPowerTrace", r->power_n, arraySize, actualArraySize, bufs, 1, &count);
    if (rc) LEAVE(rc);
    *x0 = r->power_x0;
    *dx = r->power_dx;
    if (count) memcpy(power, r->power_dbm, (size_t)count * sizeof *power);
    LEAVE(WLAN_SUCCESS);
}

/* --- Power Ramp fetches ------------------------------------------------------------------ */

EXPORT int32_t RFmxWLAN_PowerRampFetchMeasurement(intptr_t instrumentHandle, const char *selectorString,
                                                  double timeout, double *riseTimeMean, double *fallTimeMean)
{
    session_t *s; result_t *r; const char *rest; int32_t rc;
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_POWER_RAMP, &s, &r, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, riseTimeMean && fallTimeMean, "RFmxWLAN_PowerRampFetchMeasurement");
    *riseTimeMean = r->ramp_rise;
    *fallTimeMean = r->ramp_fall;
    LEAVE(WLAN_SUCCESS);
}

/* Rise and fall traces are the same (the whole first waveform). */
static int32_t power_ramp_trace(intptr_t h, const char *fn, const char *sel, double *x0, double *dx,
                                float *raw, float *processed, float *threshold, float *reference,
                                int32_t arraySize, int32_t *actualArraySize)
{
    session_t *s; result_t *r; const char *rest; int32_t rc, count, i;
    const void *bufs[4];
    rc = fetch_begin(h, sel, MEASUREMENT_POWER_RAMP, &s, &r, &rest);
    if (rc) return rc;
    if (!x0 || !dx)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: NULL out-parameter.", fn);
    bufs[0] = raw; bufs[1] = processed; bufs[2] = threshold; bufs[3] = reference;
    rc = array_out(s, fn, r->power_n, arraySize, actualArraySize, bufs, 4, &count);
    if (rc) return rc;
    *x0 = r->power_x0;
    *dx = r->power_dx;
    for (i = 0; i < count; i++) {
        raw[i] = processed[i] = r->power_dbm[i];
        threshold[i] = r->ramp_threshold;
        reference[i] = r->ramp_reference;
    }
    return WLAN_SUCCESS;
}

EXPORT int32_t RFmxWLAN_PowerRampFetchRiseTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                                double *x0, double *dx, float *rawWaveform, float *processedWaveform,
                                                float *threshold, float *powerReference,
                                                int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    ENTER();
    LEAVE(power_ramp_trace(instrumentHandle, "RFmxWLAN_PowerRampFetchRiseTrace", selectorString, x0, dx,
                           rawWaveform, processedWaveform, threshold, powerReference, arraySize, actualArraySize));
}

EXPORT int32_t RFmxWLAN_PowerRampFetchFallTrace(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                                double *x0, double *dx, float *rawWaveform, float *processedWaveform,
                                                float *threshold, float *powerReference,
                                                int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    ENTER();
    LEAVE(power_ramp_trace(instrumentHandle, "RFmxWLAN_PowerRampFetchFallTrace", selectorString, x0, dx,
                           rawWaveform, processedWaveform, threshold, powerReference, arraySize, actualArraySize));
}

/* --- SEM fetches ------------------------------------------------------------------------- */

/* Carrier absolute integrated power and relative power (0 dB). */
EXPORT int32_t RFmxWLAN_SEMFetchCarrierMeasurement(intptr_t instrumentHandle, const char *selectorString,
                                                   double timeout, double *absolutePower, double *relativePower)
{
    session_t *s; result_t *r; const char *rest; int32_t rc;
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_SEM, &s, &r, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, absolutePower && relativePower, "RFmxWLAN_SEMFetchCarrierMeasurement");
    *absolutePower = r->sem_carrier_abs;
    *relativePower = 0.0;
    LEAVE(WLAN_SUCCESS);
}

/* One carrier: one entry. */
EXPORT int32_t RFmxWLAN_SEMFetchCarrierMeasurementArray(intptr_t instrumentHandle, const char *selectorString,
                                                        double timeout, double *absolutePower, double *relativePower,
                                                        int32_t arraySize, int32_t *actualArraySize)
{
    session_t *s; result_t *r; const char *rest; int32_t rc, count;
    const void *bufs[2];
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_SEM, &s, &r, &rest);
    if (rc) LEAVE(rc);
    bufs[0] = absolutePower;
    bufs[1] = relativePower;
    rc = array_out(s, "RFmxWLAN_SEMFetchCarrierMeasurementArray", 1, arraySize, actualArraySize, bufs, 2, &count);
    if (!rc && count) {
        absolutePower[0] = r->sem_carrier_abs;
        relativePower[0] = 0.0;
    }
    LEAVE(rc);
}

EXPORT int32_t RFmxWLAN_SEMFetchMeasurementStatus(intptr_t instrumentHandle, const char *selectorString,
                                                  double timeout, int32_t *measurementStatus)
{
    session_t *s; result_t *r; const char *rest; int32_t rc;
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_SEM, &s, &r, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, measurementStatus, "RFmxWLAN_SEMFetchMeasurementStatus");
    *measurementStatus = r->sem_status;
    LEAVE(WLAN_SUCCESS);
}

EXPORT int32_t RFmxWLAN_SEMFetchTotalAggregatedPower(intptr_t instrumentHandle, const char *selectorString,
                                                     double timeout, double *totalAggregatedPower)
{
    session_t *s; result_t *r; const char *rest; int32_t rc;
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_SEM, &s, &r, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, totalAggregatedPower, "RFmxWLAN_SEMFetchTotalAggregatedPower");
    *totalAggregatedPower = r->sem_total;
    LEAVE(WLAN_SUCCESS);
}

/* Margin results of one side of the offset the selector names. */
static int32_t sem_margin(intptr_t h, const char *fn, const char *sel, int upper, int32_t *status, double *margin,
                          double *frequency, double *absolute, double *relative)
{
    session_t *s; result_t *r; const char *rest; const sem_offset_t *o; const sem_side_t *side; int32_t rc;
    rc = fetch_begin(h, sel, MEASUREMENT_SEM, &s, &r, &rest);
    if (!rc) rc = sem_offset_arg(s, r, rest, &o);
    if (rc) return rc;
    if (!status || !margin || !frequency || !absolute || !relative)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: NULL out-parameter.", fn);
    side = upper ? &o->upper : &o->lower;
    *status = side->status;
    *margin = side->margin;
    *frequency = side->margin_freq;
    *absolute = side->margin_abs;
    *relative = side->margin_rel;
    return WLAN_SUCCESS;
}

/* Power results of one side of the offset the selector names. */
static int32_t sem_power(intptr_t h, const char *fn, const char *sel, int upper, double *total_abs,
                         double *total_rel, double *peak_abs, double *peak_freq, double *peak_rel)
{
    session_t *s; result_t *r; const char *rest; const sem_offset_t *o; const sem_side_t *side; int32_t rc;
    rc = fetch_begin(h, sel, MEASUREMENT_SEM, &s, &r, &rest);
    if (!rc) rc = sem_offset_arg(s, r, rest, &o);
    if (rc) return rc;
    if (!total_abs || !total_rel || !peak_abs || !peak_freq || !peak_rel)
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: NULL out-parameter.", fn);
    side = upper ? &o->upper : &o->lower;
    *total_abs = side->total_abs;
    *total_rel = side->total_rel;
    *peak_abs = side->peak_abs;
    *peak_freq = side->peak_freq;
    *peak_rel = side->peak_rel;
    return WLAN_SUCCESS;
}

/* Margin results of one side of every offset (one entry per offset). */
static int32_t sem_margin_array(intptr_t h, const char *fn, const char *sel, int upper, int32_t *status,
                                double *margin, double *frequency, double *absolute, double *relative,
                                int32_t arraySize, int32_t *actualArraySize)
{
    session_t *s; result_t *r; const char *rest; int32_t rc, count, i;
    const void *bufs[5];
    rc = fetch_begin(h, sel, MEASUREMENT_SEM, &s, &r, &rest);
    if (rc) return rc;
    bufs[0] = status; bufs[1] = margin; bufs[2] = frequency; bufs[3] = absolute; bufs[4] = relative;
    rc = array_out(s, fn, r->sem_n_offsets, arraySize, actualArraySize, bufs, 5, &count);
    for (i = 0; !rc && i < count; i++) {
        const sem_side_t *side = upper ? &r->sem_offsets[i].upper : &r->sem_offsets[i].lower;
        status[i] = side->status;
        margin[i] = side->margin;
        frequency[i] = side->margin_freq;
        absolute[i] = side->margin_abs;
        relative[i] = side->margin_rel;
    }
    return rc;
}

/* Power results of one side of every offset (one entry per offset). */
static int32_t sem_power_array(intptr_t h, const char *fn, const char *sel, int upper, double *total_abs,
                               double *total_rel, double *peak_abs, double *peak_freq, double *peak_rel,
                               int32_t arraySize, int32_t *actualArraySize)
{
    session_t *s; result_t *r; const char *rest; int32_t rc, count, i;
    const void *bufs[5];
    rc = fetch_begin(h, sel, MEASUREMENT_SEM, &s, &r, &rest);
    if (rc) return rc;
    bufs[0] = total_abs; bufs[1] = total_rel; bufs[2] = peak_abs; bufs[3] = peak_freq; bufs[4] = peak_rel;
    rc = array_out(s, fn, r->sem_n_offsets, arraySize, actualArraySize, bufs, 5, &count);
    for (i = 0; !rc && i < count; i++) {
        const sem_side_t *side = upper ? &r->sem_offsets[i].upper : &r->sem_offsets[i].lower;
        total_abs[i] = side->total_abs;
        total_rel[i] = side->total_rel;
        peak_abs[i] = side->peak_abs;
        peak_freq[i] = side->peak_freq;
        peak_rel[i] = side->peak_rel;
    }
    return rc;
}

EXPORT int32_t RFmxWLAN_SEMFetchLowerOffsetMargin(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                                  int32_t *measurementStatus, double *margin, double *marginFrequency,
                                                  double *marginAbsolutePower, double *marginRelativePower)
{
    (void)timeout;
    ENTER();
    LEAVE(sem_margin(instrumentHandle, "RFmxWLAN_SEMFetchLowerOffsetMargin", selectorString, 0, measurementStatus,
                     margin, marginFrequency, marginAbsolutePower, marginRelativePower));
}

EXPORT int32_t RFmxWLAN_SEMFetchUpperOffsetMargin(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                                  int32_t *measurementStatus, double *margin, double *marginFrequency,
                                                  double *marginAbsolutePower, double *marginRelativePower)
{
    (void)timeout;
    ENTER();
    LEAVE(sem_margin(instrumentHandle, "RFmxWLAN_SEMFetchUpperOffsetMargin", selectorString, 1, measurementStatus,
                     margin, marginFrequency, marginAbsolutePower, marginRelativePower));
}

EXPORT int32_t RFmxWLAN_SEMFetchLowerOffsetPower(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                                 double *totalAbsolutePower, double *totalRelativePower,
                                                 double *peakAbsolutePower, double *peakFrequency,
                                                 double *peakRelativePower)
{
    (void)timeout;
    ENTER();
    LEAVE(sem_power(instrumentHandle, "RFmxWLAN_SEMFetchLowerOffsetPower", selectorString, 0, totalAbsolutePower,
                    totalRelativePower, peakAbsolutePower, peakFrequency, peakRelativePower));
}

EXPORT int32_t RFmxWLAN_SEMFetchUpperOffsetPower(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                                 double *totalAbsolutePower, double *totalRelativePower,
                                                 double *peakAbsolutePower, double *peakFrequency,
                                                 double *peakRelativePower)
{
    (void)timeout;
    ENTER();
    LEAVE(sem_power(instrumentHandle, "RFmxWLAN_SEMFetchUpperOffsetPower", selectorString, 1, totalAbsolutePower,
                    totalRelativePower, peakAbsolutePower, peakFrequency, peakRelativePower));
}

EXPORT int32_t RFmxWLAN_SEMFetchLowerOffsetMarginArray(intptr_t instrumentHandle, const char *selectorString,
                                                       double timeout, int32_t *measurementStatus, double *margin,
                                                       double *marginFrequency, double *marginAbsolutePower,
                                                       double *marginRelativePower, int32_t arraySize,
                                                       int32_t *actualArraySize)
{
    (void)timeout;
    ENTER();
    LEAVE(sem_margin_array(instrumentHandle, "RFmxWLAN_SEMFetchLowerOffsetMarginArray", selectorString, 0,
                           measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower,
                           arraySize, actualArraySize));
}

EXPORT int32_t RFmxWLAN_SEMFetchUpperOffsetMarginArray(intptr_t instrumentHandle, const char *selectorString,
                                                       double timeout, int32_t *measurementStatus, double *margin,
                                                       double *marginFrequency, double *marginAbsolutePower,
                                                       double *marginRelativePower, int32_t arraySize,
                                                       int32_t *actualArraySize)
{
    (void)timeout;
    ENTER();
    LEAVE(sem_margin_array(instrumentHandle, "RFmxWLAN_SEMFetchUpperOffsetMarginArray", selectorString, 1,
                           measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower,
                           arraySize, actualArraySize));
}

EXPORT int32_t RFmxWLAN_SEMFetchLowerOffsetPowerArray(intptr_t instrumentHandle, const char *selectorString,
                                                      double timeout, double *totalAbsolutePower,
                                                      double *totalRelativePower, double *peakAbsolutePower,
                                                      double *peakFrequency, double *peakRelativePower,
                                                      int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    ENTER();
    LEAVE(sem_power_array(instrumentHandle, "RFmxWLAN_SEMFetchLowerOffsetPowerArray", selectorString, 0,
                          totalAbsolutePower, totalRelativePower, peakAbsolutePower, peakFrequency,
                          peakRelativePower, arraySize, actualArraySize));
}

EXPORT int32_t RFmxWLAN_SEMFetchUpperOffsetPowerArray(intptr_t instrumentHandle, const char *selectorString,
                                                      double timeout, double *totalAbsolutePower,
                                                      double *totalRelativePower, double *peakAbsolutePower,
                                                      double *peakFrequency, double *peakRelativePower,
                                                      int32_t arraySize, int32_t *actualArraySize)
{
    (void)timeout;
    ENTER();
    LEAVE(sem_power_array(instrumentHandle, "RFmxWLAN_SEMFetchUpperOffsetPowerArray", selectorString, 1,
                          totalAbsolutePower, totalRelativePower, peakAbsolutePower, peakFrequency,
                          peakRelativePower, arraySize, actualArraySize));
}

/* The SEM spectrum (dBm; x0 = absolute frequency of bin 0, dx = bin spacing) and composite mask. */
EXPORT int32_t RFmxWLAN_SEMFetchSpectrum(intptr_t instrumentHandle, const char *selectorString, double timeout,
                                         double *x0, double *dx, float *spectrum, float *compositeMask,
                                         int32_t arraySize, int32_t *actualArraySize)
{
    session_t *s; result_t *r; const char *rest; int32_t rc, count;
    const void *bufs[2];
    (void)timeout;
    ENTER();
    rc = fetch_begin(instrumentHandle, selectorString, MEASUREMENT_SEM, &s, &r, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, x0 && dx, "RFmxWLAN_SEMFetchSpectrum");
    bufs[0] = spectrum;
    bufs[1] = compositeMask;
    rc = array_out(s, "RFmxWLAN_SEMFetchSpectrum", r->sem_n, arraySize, actualArraySize, bufs, 2, &count);
    if (rc) LEAVE(rc);
    *x0 = r->sem_f0;
    *dx = r->sem_df;
    if (count) {
        memcpy(spectrum, r->sem_spectrum, (size_t)count * sizeof *spectrum);
        memcpy(compositeMask, r->sem_mask, (size_t)count * sizeof *compositeMask);
    }
    LEAVE(WLAN_SUCCESS);
}

/* ======================================================================================
 * 15. DSSS and OFDM ModAcc: fetches, reference waveforms, noise calibration, OFDM AutoLevel
 *
 * A plain stand-in, not a demodulator. When a record is stored (result_store), each ModAcc
 * measurement whose MeasurementEnabled (key "") is set gets, for an IQ record, a snapshot
 * (modacc_t) of what its outputs depend on: the EVM unit, the custom gates, for OFDM the
 * information attributes and the reference waveform, and the RMS amplitude a of the record.
 * Fetches compute from the record's first waveform and that snapshot, so later configuration
 * changes do not alter fetched values; without a snapshot a fetch fails with
 * WLAN_ERR_NO_RESULT (fetch_begin). Each output is one of these, chosen by its name:
 *   EVM (every RMS / peak kind): r = the reference waveform's sample (over the common
 *     length, OFDM, when one is set) or the sample's nearest QPSK point (+-a/sqrt2,
 *     +-a/sqrt2) by the signs of I and Q; RMS ratio = sqrt(mean |x - r|^2 / mean |r|^2),
 *     peak ratio = max |x - r| / sqrt(mean |r|^2); 100 x ratio, or 20 log10(ratio) when
 *     the EVM unit is dB (1).
 *   Powers of any part: 10 log10 of the mean or peak |x|^2. Custom gates (count, start and
 *     stop per "gate<i>"): the samples with start <= x0 + n dx < stop; none: NaN.
 *   Frequency error: arg(sum x[n+1] conj(x[n])) / (2 pi dx). IQ origin offset:
 *     10 log10(|mean x|^2 / mean |x|^2) dBc (absolute: 10 log10 |mean x|^2 dBm). Gain
 *     imbalance: 20 log10(rms I / rms Q). Quadrature error: asin(2 mean(IQ) / (mean I^2 +
 *     mean Q^2)) in degrees.
 *   Information fields: the OFDM attribute of that name (ma_info[]); PE duration and the
 *     DSSS PPDU fields have none: 0. Numbers of symbols / chips used: the sample count.
 *     CRC and parity statuses: Pass.
 *   Traces: constellations = x / a; reference constellation = the nearest unit QPSK points;
 *     decoded bits (every *Bits output): per sample, I then Q, 1 where negative; per-symbol,
 *     per-subcarrier and per-chip traces: the quantity over consecutive blocks of MA_BLOCK
 *     samples (x0 = 0, dx = 1); EVM subcarrier indices: the block numbers.
 *   Anything else (clock errors, timing skew, cross power, group delay, phase noise,
 *     spectral flatness, channel response, unused tone error, pilot error, alignment per
 *     record): 0, one point per block for traces.
 * Reference waveforms and the noise calibration flag are per signal (struct meas_state).
 * ====================================================================================== */

#define PROP_OFDM_PPDU_TYPE                                      10485783  /* OfdmPpduType: I32 */
#define PROP_OFDM_NUMBER_OF_USERS                                10485784  /* OfdmNumberOfUsers: I32 */
#define PROP_OFDM_MCS_INDEX                                      10485785  /* OfdmMcsIndex: I32 */
#define PROP_OFDM_RU_SIZE                                        10485786  /* OfdmRUSize: I32 */
#define PROP_OFDM_RU_OFFSET_MRU_INDEX                            10485787  /* OfdmRUOffsetMruIndex: I32 */
#define PROP_OFDM_GUARD_INTERVAL_TYPE                            10485788  /* OfdmGuardIntervalType: I32 */
#define PROP_OFDM_LTF_SIZE                                       10485789  /* OfdmLtfSize (= OfdmHELtfSize): I32 */
#define PROP_OFDM_NUMBER_OF_SPACE_TIME_STREAMS                   10485790  /* OfdmNumberOfSpaceTimeStreams: I32 */
#define PROP_OFDM_NUMBER_OF_HE_SIG_B_SYMBOLS                     10485792  /* OfdmNumberOfHESigBSymbols: I32 */
#define PROP_OFDM_MODACC_POWER_NUMBER_OF_CUSTOM_GATES            10502168  /* OfdmModAccPowerNumberOfCustomGates: I32 */
#define PROP_OFDM_MODACC_POWER_CUSTOM_GATE_START_TIME            10502169  /* OfdmModAccPowerCustomGateStartTime: F64 */
#define PROP_OFDM_MODACC_POWER_CUSTOM_GATE_STOP_TIME             10502170  /* OfdmModAccPowerCustomGateStopTime: F64 */

#define MA_DSSS            MEASUREMENT_DSSS_MODACC
#define MA_OFDM            MEASUREMENT_OFDM_MODACC
#define MA_BLOCK           64      /* samples per symbol / subcarrier / chip of the traces */
#define MA_EVM_UNIT_DB     1       /* RFmxWlanMX{Dsss,Ofdm}ModAccEvmUnit.dB */
#define MA_STATUS_PASS     1       /* the CRC / parity status enums: Fail 0, Pass 1 */
#define MA_SQRT1_2         0.70710678118654752440

/* Information attributes (OFDM), by their digit in a scalar spec (see ma_scalars). */
static const int32_t ma_info[] = {
    PROP_OFDM_MCS_INDEX,                    /* 0 */
    PROP_OFDM_PPDU_TYPE,                    /* 1 */
    PROP_OFDM_GUARD_INTERVAL_TYPE,          /* 2 */
    PROP_OFDM_LTF_SIZE,                     /* 3 */
    PROP_OFDM_NUMBER_OF_USERS,              /* 4 */
    PROP_OFDM_NUMBER_OF_SPACE_TIME_STREAMS, /* 5 */
    PROP_OFDM_NUMBER_OF_HE_SIG_B_SYMBOLS,   /* 6 */
    PROP_OFDM_RU_OFFSET_MRU_INDEX,          /* 7 */
    PROP_OFDM_RU_SIZE,                      /* 8 */
};
#define MA_N_INFO ((int)(sizeof ma_info / sizeof ma_info[0]))

/* The snapshot of one ModAcc measurement of a result, taken when its record was stored. */
struct modacc {
    int evm_db;                    /* EVM unit dB */
    double rms;                    /* a: RMS amplitude of the record's first waveform */
    int has_ref;                   /* a reference waveform was set (OFDM) */
    complex_single_t *ref;         /* owned; its first waveform's samples */
    int32_t n_ref;
    double *gate_start, *gate_stop;    /* owned */
    int32_t n_gates;
    int32_t info[MA_N_INFO];       /* ma_info[] values (OFDM) */
};

static void modacc_free(modacc_t *m)
{
    if (!m) return;
    free(m->ref);
    free(m->gate_start);
    free(m->gate_stop);
    free(m);
}

/* The snapshot of one measurement (index 0 DSSS, 1 OFDM) when it is enabled, else *out = NULL. */
static int32_t modacc_snapshot(signal_t *sig, const waveform_t *w, int ofdm, modacc_t **out)
{
    static const struct { int32_t enabled, evm_unit, n_gates, start, stop; } ids[2] = {
        { PROP_DSSS_MODACC_MEASUREMENT_ENABLED, PROP_DSSS_MODACC_EVM_UNIT, PROP_DSSS_MODACC_POWER_NUMBER_OF_CUSTOM_GATES,
          PROP_DSSS_MODACC_POWER_CUSTOM_GATE_START_TIME, PROP_DSSS_MODACC_POWER_CUSTOM_GATE_STOP_TIME },
        { PROP_OFDM_MODACC_MEASUREMENT_ENABLED, PROP_OFDM_MODACC_EVM_UNIT, PROP_OFDM_MODACC_POWER_NUMBER_OF_CUSTOM_GATES,
          PROP_OFDM_MODACC_POWER_CUSTOM_GATE_START_TIME, PROP_OFDM_MODACC_POWER_CUSTOM_GATE_STOP_TIME },
    };
    modacc_t *m;
    int32_t on, unit = 0, n_gates = 0, i, rc = attr_get_i32(sig, "", ids[ofdm].enabled, &on);
    *out = NULL;
    if (rc || !on) return rc;
    m = xmalloc(sizeof *m);
    memset(m, 0, sizeof *m);
    rc = attr_get_i32(sig, "", ids[ofdm].evm_unit, &unit);
    if (!rc) rc = attr_get_i32(sig, "", ids[ofdm].n_gates, &n_gates);
    m->evm_db = unit == MA_EVM_UNIT_DB;
    m->n_gates = n_gates > 0 ? n_gates : 0;
    m->gate_start = xmalloc((size_t)m->n_gates * sizeof *m->gate_start);
    m->gate_stop = xmalloc((size_t)m->n_gates * sizeof *m->gate_stop);
    for (i = 0; !rc && i < m->n_gates; i++) {
        char *key = subkey("", "gate", i);
        rc = attr_get_f64(sig, key, ids[ofdm].start, &m->gate_start[i]);
        if (!rc) rc = attr_get_f64(sig, key, ids[ofdm].stop, &m->gate_stop[i]);
        free(key);
    }
    for (i = 0; ofdm && !rc && i < MA_N_INFO; i++)
        rc = attr_get_i32(sig, "", ma_info[i], &m->info[i]);
    if (rc) {
        modacc_free(m);
        return rc;
    }
    if (ofdm && sig->meas && sig->meas->ofdm_ref.n_waves > 0) {
        const waveform_t *ref = &sig->meas->ofdm_ref.waves[0];
        m->has_ref = 1;
        m->n_ref = ref->n;
        m->ref = xmalloc((size_t)ref->n * sizeof *m->ref);
        if (ref->n > 0) memcpy(m->ref, ref->iq, (size_t)ref->n * sizeof *m->ref);
    }
    m->rms = sqrt(waveform_mean_power(w));
    *out = m;
    return WLAN_SUCCESS;
}

/* Called by result_store before it stores rec: the DSSS [0] and OFDM [1] snapshots (NULL
   when not enabled or rec is not IQ). On an error there are none. */
static int32_t modacc_prepare(signal_t *sig, const record_t *rec, modacc_t *out[2])
{
    int32_t rc = WLAN_SUCCESS;
    int k;
    out[0] = out[1] = NULL;
    for (k = 0; !rc && rec->kind == RECORD_IQ && k < 2; k++)
        rc = modacc_snapshot(sig, &rec->waves[0], k, &out[k]);
    if (rc) {
        modacc_free(out[0]);
        out[0] = NULL;
    }
    return rc;
}

/* What the outputs are computed from: samples [from, to) of the waveform. */
typedef struct {
    double p_mean, p_peak;         /* mW; NaN without samples */
    double evm_rms, evm_peak;      /* in the EVM unit; NaN without samples compared */
    double freq;                   /* Hz */
    double origin_rel, origin_abs; /* dBc, dBm */
    double gain, quad;             /* dB, degrees */
} ma_stats_t;

static double ma_evm(const modacc_t *m, double ratio)
{
    return m->evm_db ? 20.0 * log10(ratio) : 100.0 * ratio;
}

static void ma_stats(const modacc_t *m, const waveform_t *w, int32_t from, int32_t to, ma_stats_t *st)
{
    const double pi = 3.14159265358979323846;
    int32_t i, cmp = 0, common = m->has_ref && m->n_ref < w->n ? m->n_ref : w->n;
    double n = to - from, si = 0, sq = 0, sii = 0, sqq = 0, siq = 0, peak = NAN;
    double e2 = 0, r2 = 0, e_peak = 0, acc_re = 0, acc_im = 0, m2;
    for (i = from; i < to; i++) {
        double I = w->iq[i].re, Q = w->iq[i].im, p = I * I + Q * Q;
        si += I;
        sq += Q;
        sii += I * I;
        sqq += Q * Q;
        siq += I * Q;
        if (!(p <= peak)) peak = p;
        if (i + 1 < to) {   /* x[i+1] conj(x[i]) */
            double I1 = w->iq[i + 1].re, Q1 = w->iq[i + 1].im;
            acc_re += I1 * I + Q1 * Q;
            acc_im += Q1 * I - I1 * Q;
        }
        if (i < common) {
            double rr = m->has_ref ? m->ref[i].re : (I < 0 ? -1 : 1) * m->rms * MA_SQRT1_2;
            double ri = m->has_ref ? m->ref[i].im : (Q < 0 ? -1 : 1) * m->rms * MA_SQRT1_2;
            double e = (I - rr) * (I - rr) + (Q - ri) * (Q - ri);
            e2 += e;
            r2 += rr * rr + ri * ri;
            if (e > e_peak) e_peak = e;
            cmp++;
        }
    }
    st->p_mean = (sii + sqq) / n;
    st->p_peak = peak;
    st->evm_rms = cmp ? ma_evm(m, sqrt(e2 / r2)) : NAN;
    st->evm_peak = cmp ? ma_evm(m, sqrt(e_peak / (r2 / cmp))) : NAN;
    st->freq = atan2(acc_im, acc_re) / (2.0 * pi * w->dx);
    m2 = (si * si + sq * sq) / (n * n);
    st->origin_rel = 10.0 * log10(m2 / st->p_mean);
    st->origin_abs = dbm(m2);
    st->gain = 10.0 * log10(sii / sqq);
    st->quad = asin(2.0 * siq / (sii + sqq)) * 180.0 / pi;
}

/* The snapshot and waveform of the ModAcc result a fetch names (fetch_begin). */
static int32_t ma_begin(intptr_t h, const char *sel, int32_t meas, session_t **s,
                        const modacc_t **m, const waveform_t **w)
{
    result_t *r;
    const char *rest;
    int32_t rc = fetch_begin(h, sel, meas, s, &r, &rest);
    if (rc) return rc;
    *m = r->modacc[meas == MA_OFDM];
    *w = &r->rec.waves[0];
    return WLAN_SUCCESS;
}

/*
 * Scalar fetches: output i is spec[i] of the whole record. Doubles: E RMS EVM, P peak EVM,
 * A mean power, K peak power (dBm), F frequency error, O / B relative / absolute IQ origin
 * offset, G gain imbalance, Q quadrature error, Z 0. Int32s: n sample count, s Pass, z 0,
 * a digit d: the information attribute ma_info[d].
 */
static int32_t ma_scalars(intptr_t h, const char *sel, int32_t meas, const char *fn, const char *spec,
                          void *const *out, int n_out)
{
    session_t *s; const modacc_t *m; const waveform_t *w; ma_stats_t st; int i;
    int32_t rc = ma_begin(h, sel, meas, &s, &m, &w);
    if (rc) return rc;
    for (i = 0; i < n_out; i++)
        if (!out[i]) return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: NULL out-parameter.", fn);
    ma_stats(m, w, 0, w->n, &st);
    for (i = 0; i < n_out; i++) {
        double *d = out[i];
        int32_t *n = out[i];
        switch (spec[i]) {
        case 'E': *d = st.evm_rms; break;
        case 'P': *d = st.evm_peak; break;
        case 'A': *d = dbm(st.p_mean); break;
        case 'K': *d = dbm(st.p_peak); break;
        case 'F': *d = st.freq; break;
        case 'O': *d = st.origin_rel; break;
        case 'B': *d = st.origin_abs; break;
        case 'G': *d = st.gain; break;
        case 'Q': *d = st.quad; break;
        case 'Z': *d = 0.0; break;
        case 'n': *n = w->n; break;
        case 's': *n = MA_STATUS_PASS; break;
        case 'z': *n = 0; break;
        default:  *n = m->info[spec[i] - '0']; break;
        }
    }
    return WLAN_SUCCESS;
}

/* Samples [*from, *to) of custom gate g: start <= x0 + i dx < stop. */
static void ma_gate(const modacc_t *m, const waveform_t *w, int32_t g, int32_t *from, int32_t *to)
{
    int32_t i = 0;
    while (i < w->n && w->x0 + i * w->dx < m->gate_start[g]) i++;
    *from = i;
    while (i < w->n && w->x0 + i * w->dx < m->gate_stop[g]) i++;
    *to = i;
}

/*
 * Array fetches (two-call protocol), every array spec[j] with one element per
 *   block of MA_BLOCK samples: float e EVM, f frequency error, g gain imbalance, q quadrature
 *     error, z 0; double Z 0; int32 i the block number;
 *   sample: complex c constellation (x / a), r reference constellation (unit QPSK);
 *   bit (two per sample): int32 b;   custom gate: double a mean, p peak power (dBm).
 * Timed traces (timed, with x0 and dx out-parameters): x0 = 0, dx = 1.
 */
static int32_t ma_arrays(intptr_t h, const char *sel, int32_t meas, const char *fn, const char *spec,
                         int timed, double *x0, double *dx, void *const *bufs, int n_bufs,
                         int32_t arraySize, int32_t *actualArraySize)
{
    session_t *s; const modacc_t *m; const waveform_t *w; ma_stats_t st;
    int32_t rc = ma_begin(h, sel, meas, &s, &m, &w), n, count, k, from, to;
    int j;
    if (rc) return rc;
    if (timed && (!x0 || !dx)) return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: NULL out-parameter.", fn);
    switch (spec[0]) {
    case 'c': case 'r': n = w->n; break;
    case 'b': n = 2 * w->n; break;
    case 'a': n = m->n_gates; break;
    default:  n = (w->n + MA_BLOCK - 1) / MA_BLOCK; break;
    }
    rc = array_out(s, fn, n, arraySize, actualArraySize, (const void *const *)bufs, n_bufs, &count);
    if (rc) return rc;
    if (timed) {
        *x0 = 0.0;
        *dx = 1.0;
    }
    for (k = 0; k < count; k++) {
        if (spec[0] == 'a') {
            ma_gate(m, w, k, &from, &to);
            ma_stats(m, w, from, to, &st);
        } else if (strchr("efgq", spec[0])) {
            to = (k + 1) * MA_BLOCK < w->n ? (k + 1) * MA_BLOCK : w->n;
            ma_stats(m, w, k * MA_BLOCK, to, &st);
        }
        for (j = 0; j < n_bufs; j++) {
            float *f = bufs[j];
            double *d = bufs[j];
            int32_t *i32 = bufs[j];
            complex_single_t *c = bufs[j];
            switch (spec[j]) {
            case 'e': f[k] = (float)st.evm_rms; break;
            case 'f': f[k] = (float)st.freq; break;
            case 'g': f[k] = (float)st.gain; break;
            case 'q': f[k] = (float)st.quad; break;
            case 'z': f[k] = 0.0f; break;
            case 'Z': d[k] = 0.0; break;
            case 'i': i32[k] = k; break;
            case 'b': i32[k] = (k % 2 ? w->iq[k / 2].im : w->iq[k / 2].re) < 0.0f; break;
            case 'c': c[k].re = (float)(w->iq[k].re / m->rms); c[k].im = (float)(w->iq[k].im / m->rms); break;
            case 'r': c[k].re = (float)(w->iq[k].re < 0 ? -MA_SQRT1_2 : MA_SQRT1_2);
                      c[k].im = (float)(w->iq[k].im < 0 ? -MA_SQRT1_2 : MA_SQRT1_2); break;
            case 'a': d[k] = dbm(st.p_mean); break;
            case 'p': d[k] = dbm(st.p_peak); break;
            }
        }
    }
    return WLAN_SUCCESS;
}

/* --- fetch entry points: (name, measurement, spec, (out-parameters), (their names)) ------- */

#define MA_UNPAREN(...) __VA_ARGS__
#define MA_COUNT(a_) ((int)(sizeof (a_) / sizeof (a_)[0]))

#define MA_SCALARS(name, meas, spec, params, args)                                                     \
    EXPORT int32_t RFmxWLAN_##name(intptr_t instrumentHandle, const char *selectorString, double timeout, \
                                   MA_UNPAREN params)                                                   \
    {                                                                                                   \
        void *const out[] = { MA_UNPAREN args };                                                        \
        (void)timeout;                                                                                  \
        ENTER();                                                                                        \
        LEAVE(ma_scalars(instrumentHandle, selectorString, meas, "RFmxWLAN_" #name, spec, out, MA_COUNT(out))); \
    }

/* Arrays without timing: (..., arrays, arraySize, actualArraySize). */
#define MA_ARRAYS(name, meas, spec, params, args)                                                      \
    EXPORT int32_t RFmxWLAN_##name(intptr_t instrumentHandle, const char *selectorString, double timeout, \
                                   MA_UNPAREN params, int32_t arraySize, int32_t *actualArraySize)      \
    {                                                                                                   \
        void *const bufs[] = { MA_UNPAREN args };                                                       \
        (void)timeout;                                                                                  \
        ENTER();                                                                                        \
        LEAVE(ma_arrays(instrumentHandle, selectorString, meas, "RFmxWLAN_" #name, spec, 0, NULL, NULL, \
                        bufs, MA_COUNT(bufs), arraySize, actualArraySize));                             \
    }

/* Traces: (..., [int32_t index,] x0, dx, float arrays, arraySize, actualArraySize); the index
   (subcarrier or symbol) is not used: each block is both a symbol and a subcarrier. */
#define MA_TRACE_(name, meas, spec, index, use_index, params, args)                                    \
    EXPORT int32_t RFmxWLAN_##name(intptr_t instrumentHandle, const char *selectorString, double timeout, \
                                   MA_UNPAREN index double *x0, double *dx, MA_UNPAREN params,          \
                                   int32_t arraySize, int32_t *actualArraySize)                         \
    {                                                                                                   \
        void *const bufs[] = { MA_UNPAREN args };                                                       \
        (void)timeout;                                                                                  \
        use_index;                                                                                      \
        ENTER();                                                                                        \
        LEAVE(ma_arrays(instrumentHandle, selectorString, meas, "RFmxWLAN_" #name, spec, 1, x0, dx,     \
                        bufs, MA_COUNT(bufs), arraySize, actualArraySize));                             \
    }
#define MA_TRACE(name, meas, spec, params, args)  MA_TRACE_(name, meas, spec, (), (void)0, params, args)
#define MA_TRACE1(name, spec)                     MA_TRACE(name, MA_OFDM, spec, (float *trace), (trace))
#define MA_INDEXED_TRACE1(name, spec) \
    MA_TRACE_(name, MA_OFDM, spec, (int32_t index, ), (void)index, (float *trace), (trace))

/* ---- DSSS ModAcc ---- */

/* preamble, header, data, PPDU */
MA_SCALARS(DSSSModAccFetchAveragePowers, MA_DSSS, "AAAA", (double *a, double *b, double *c, double *d), (a, b, c, d))
MA_SCALARS(DSSSModAccFetchPeakPowers, MA_DSSS, "KKKK", (double *a, double *b, double *c, double *d), (a, b, c, d))
/* RMS EVM, peak EVM 802.11-2016 / 2007 / 1999, frequency error, chip clock error, chips used */
MA_SCALARS(DSSSModAccFetchEVM, MA_DSSS, "EPPPFZn",
           (double *a, double *b, double *c, double *d, double *e, double *f, int32_t *g), (a, b, c, d, e, f, g))
/* IQ origin offset, gain imbalance, quadrature error */
MA_SCALARS(DSSSModAccFetchIQImpairments, MA_DSSS, "OGQ", (double *a, double *b, double *c), (a, b, c))
/* data modulation format, payload length, preamble type, locked clocks bit, header / PSDU CRC */
MA_SCALARS(DSSSModAccFetchPPDUInformation, MA_DSSS, "zzzzss",
           (int32_t *a, int32_t *b, int32_t *c, int32_t *d, int32_t *e, int32_t *f), (a, b, c, d, e, f))
MA_ARRAYS(DSSSModAccFetchConstellationTrace, MA_DSSS, "c", (complex_single_t *a), (a))
MA_ARRAYS(DSSSModAccFetchCustomGatePowersArray, MA_DSSS, "ap", (double *a, double *b), (a, b))
MA_ARRAYS(DSSSModAccFetchDecodedHeaderBitsTrace, MA_DSSS, "b", (int32_t *a), (a))
MA_ARRAYS(DSSSModAccFetchDecodedPSDUBitsTrace, MA_DSSS, "b", (int32_t *a), (a))
MA_TRACE(DSSSModAccFetchEVMPerChipMeanTrace, MA_DSSS, "e", (float *trace), (trace))

/* ---- OFDM ModAcc: scalars ---- */

/* RMS EVM, data RMS EVM, pilot RMS EVM (composite, chain, stream, user stream alike) */
MA_SCALARS(OFDMModAccFetchCompositeRMSEVM, MA_OFDM, "EEE", (double *a, double *b, double *c), (a, b, c))
MA_SCALARS(OFDMModAccFetchChainRMSEVM, MA_OFDM, "EEE", (double *a, double *b, double *c), (a, b, c))
MA_SCALARS(OFDMModAccFetchStreamRMSEVM, MA_OFDM, "EEE", (double *a, double *b, double *c), (a, b, c))
MA_SCALARS(OFDMModAccFetchUserStreamRMSEVM, MA_OFDM, "EEE", (double *a, double *b, double *c), (a, b, c))
MA_SCALARS(OFDMModAccFetchDataAveragePower, MA_OFDM, "A", (double *a), (a))
MA_SCALARS(OFDMModAccFetchDataPeakPower, MA_OFDM, "K", (double *a), (a))
MA_SCALARS(OFDMModAccFetchPPDUAveragePower, MA_OFDM, "A", (double *a), (a))
MA_SCALARS(OFDMModAccFetchPPDUPeakPower, MA_OFDM, "K", (double *a), (a))
MA_SCALARS(OFDMModAccFetchPEAveragePower, MA_OFDM, "A", (double *a), (a))
MA_SCALARS(OFDMModAccFetchPEPeakPower, MA_OFDM, "K", (double *a), (a))
MA_SCALARS(OFDMModAccFetchUserPower, MA_OFDM, "A", (double *a), (a))
/* L-STF, L-LTF, L-SIG */
MA_SCALARS(OFDMModAccFetchPreambleAveragePowersCommon, MA_OFDM, "AAA", (double *a, double *b, double *c), (a, b, c))
MA_SCALARS(OFDMModAccFetchPreamblePeakPowersCommon, MA_OFDM, "KKK", (double *a, double *b, double *c), (a, b, c))
/* HT-SIG, HT-STF, HT-DLTF, HT-ELTF */
MA_SCALARS(OFDMModAccFetchPreambleAveragePowers802_11n, MA_OFDM, "AAAA",
           (double *a, double *b, double *c, double *d), (a, b, c, d))
MA_SCALARS(OFDMModAccFetchPreamblePeakPowers802_11n, MA_OFDM, "KKKK",
           (double *a, double *b, double *c, double *d), (a, b, c, d))
/* VHT-SIG-A, VHT-STF, VHT-LTF, VHT-SIG-B */
MA_SCALARS(OFDMModAccFetchPreambleAveragePowers802_11ac, MA_OFDM, "AAAA",
           (double *a, double *b, double *c, double *d), (a, b, c, d))
MA_SCALARS(OFDMModAccFetchPreamblePeakPowers802_11ac, MA_OFDM, "KKKK",
           (double *a, double *b, double *c, double *d), (a, b, c, d))
/* RL-SIG, HE-SIG-A, HE-SIG-B, HE-STF, HE-LTF */
MA_SCALARS(OFDMModAccFetchPreambleAveragePowers802_11ax, MA_OFDM, "AAAAA",
           (double *a, double *b, double *c, double *d, double *e), (a, b, c, d, e))
MA_SCALARS(OFDMModAccFetchPreamblePeakPowers802_11ax, MA_OFDM, "KKKKK",
           (double *a, double *b, double *c, double *d, double *e), (a, b, c, d, e))
/* RL-SIG, U-SIG, EHT-SIG, EHT-STF, EHT-LTF */
MA_SCALARS(OFDMModAccFetchPreambleAveragePowers802_11be, MA_OFDM, "AAAAA",
           (double *a, double *b, double *c, double *d, double *e), (a, b, c, d, e))
MA_SCALARS(OFDMModAccFetchPreamblePeakPowers802_11be, MA_OFDM, "KKKKK",
           (double *a, double *b, double *c, double *d, double *e), (a, b, c, d, e))
MA_SCALARS(OFDMModAccFetchFrequencyErrorMean, MA_OFDM, "F", (double *a), (a))
MA_SCALARS(OFDMModAccFetchFrequencyErrorCCDF10Percent, MA_OFDM, "F", (double *a), (a))
/* relative IQ origin offset, gain imbalance, quadrature error, absolute IQ origin offset, timing skew */
MA_SCALARS(OFDMModAccFetchIQImpairments, MA_OFDM, "OGQBZ",
           (double *a, double *b, double *c, double *d, double *e), (a, b, c, d, e))
MA_SCALARS(OFDMModAccFetchCrossPower, MA_OFDM, "Z", (double *a), (a))
MA_SCALARS(OFDMModAccFetchSymbolClockErrorMean, MA_OFDM, "Z", (double *a), (a))
MA_SCALARS(OFDMModAccFetchPEDuration, MA_OFDM, "Z", (double *a), (a))
/* margin, subcarrier / RU index */
MA_SCALARS(OFDMModAccFetchSpectralFlatness, MA_OFDM, "Zz", (double *a, int32_t *b), (a, b))
MA_SCALARS(OFDMModAccFetchUnusedToneError, MA_OFDM, "Zz", (double *a, int32_t *b), (a, b))
MA_SCALARS(OFDMModAccFetchMCSIndex, MA_OFDM, "0", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchPPDUType, MA_OFDM, "1", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchGuardIntervalType, MA_OFDM, "2", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchLTFSize, MA_OFDM, "3", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchHELTFSize, MA_OFDM, "3", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchNumberOfUsers, MA_OFDM, "4", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchNumberOfSpaceTimeStreams, MA_OFDM, "5", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchNumberOfHESIGBSymbols, MA_OFDM, "6", (int32_t *a), (a))
/* RU offset, RU size */
MA_SCALARS(OFDMModAccFetchRUOffsetAndSize, MA_OFDM, "78", (int32_t *a, int32_t *b), (a, b))
MA_SCALARS(OFDMModAccFetchNumberofSymbolsUsed, MA_OFDM, "n", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchLSIGParityCheckStatus, MA_OFDM, "s", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchSIGCRCStatus, MA_OFDM, "s", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchSIGBCRCStatus, MA_OFDM, "s", (int32_t *a), (a))
MA_SCALARS(OFDMModAccFetchPSDUCRCStatus, MA_OFDM, "s", (int32_t *a), (a))

/* ---- OFDM ModAcc: arrays ---- */

MA_ARRAYS(OFDMModAccFetchCustomGatePowersArray, MA_OFDM, "ap", (double *a, double *b), (a, b))
MA_ARRAYS(OFDMModAccFetchDataConstellationTrace, MA_OFDM, "c", (complex_single_t *a), (a))
MA_ARRAYS(OFDMModAccFetchPilotConstellationTrace, MA_OFDM, "c", (complex_single_t *a), (a))
MA_ARRAYS(OFDMModAccFetchUserDataConstellationTrace, MA_OFDM, "c", (complex_single_t *a), (a))
MA_ARRAYS(OFDMModAccFetchUserPilotConstellationTrace, MA_OFDM, "c", (complex_single_t *a), (a))
MA_ARRAYS(OFDMModAccFetchReferenceDataConstellationTrace, MA_OFDM, "r", (complex_single_t *a), (a))
MA_ARRAYS(OFDMModAccFetchDecodedLSIGBitsTrace, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchDecodedPSDUBitsTrace, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchDecodedServiceBitsTrace, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchDecodedSIGBitsTrace, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchDecodedSIGBBitsTrace, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchDecodedUSIGBitsTrace, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchDecodedEHTSIGBitsTrace, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchLSIGBits, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchHTSIGBits, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchVHTSIGABits, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchVHTSIGBBits, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchHESIGABits, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchHESIGBBits, MA_OFDM, "b", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchEVMSubcarrierIndices, MA_OFDM, "i", (int32_t *a), (a))
MA_ARRAYS(OFDMModAccFetchUnusedToneErrorMarginPerRU, MA_OFDM, "Z", (double *a), (a))

/* ---- OFDM ModAcc: traces ---- */

MA_TRACE1(OFDMModAccFetchChainRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchChainDataRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchChainPilotRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchChainRMSEVMPerSubcarrierMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchStreamRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchStreamDataRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchStreamPilotRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchStreamRMSEVMPerSubcarrierMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchUserStreamRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchUserStreamDataRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchUserStreamPilotRMSEVMPerSymbolMeanTrace, "e")
MA_TRACE1(OFDMModAccFetchUserStreamRMSEVMPerSubcarrierMeanTrace, "e")
MA_INDEXED_TRACE1(OFDMModAccFetchSubcarrierChainEVMPerSymbolTrace, "e")
MA_INDEXED_TRACE1(OFDMModAccFetchSubcarrierStreamEVMPerSymbolTrace, "e")
MA_INDEXED_TRACE1(OFDMModAccFetchSymbolChainEVMPerSubcarrierTrace, "e")
MA_INDEXED_TRACE1(OFDMModAccFetchSymbolStreamEVMPerSubcarrierTrace, "e")
MA_TRACE1(OFDMModAccFetchPreambleFrequencyErrorTrace, "f")
MA_TRACE1(OFDMModAccFetchIQGainImbalancePerSubcarrierMeanTrace, "g")
MA_TRACE1(OFDMModAccFetchIQQuadratureErrorPerSubcarrierMeanTrace, "q")
MA_TRACE1(OFDMModAccFetchGroupDelayMeanTrace, "z")
MA_TRACE1(OFDMModAccFetchPhaseNoisePSDMeanTrace, "z")
/* magnitude, phase */
MA_TRACE(OFDMModAccFetchChannelFrequencyResponseMeanTrace, MA_OFDM, "zz", (float *a, float *b), (a, b))
MA_TRACE(OFDMModAccFetchCommonPilotErrorTrace, MA_OFDM, "zz", (float *a, float *b), (a, b))
MA_TRACE(OFDMModAccFetchCommonPilotErrorTraceIndB, MA_OFDM, "zz", (float *a, float *b), (a, b))
/* unused tone error, its mask */
MA_TRACE(OFDMModAccFetchUnusedToneErrorMeanTrace, MA_OFDM, "zz", (float *a, float *b), (a, b))
/* time offset, phase offset per record */
MA_TRACE(OFDMModAccFetchVectorAveragingAlignmentPerRecordTrace, MA_OFDM, "zz", (float *a, float *b), (a, b))
/* spectral flatness, lower mask, upper mask */
MA_TRACE(OFDMModAccFetchSpectralFlatnessMeanTrace, MA_OFDM, "zzz", (float *a, float *b, float *c), (a, b, c))

/* ---- OFDM ModAcc: reference waveforms ---- */

/*
 * The signal's reference waveforms become the n given (waveform i: sizes[i] samples,
 * concatenated in data, and x0[i], dx[i]); n = 0: none. EVM uses the first.
 */
static int32_t ofdm_ref_set(intptr_t h, const char *fn, const char *sel, int32_t n, const double *x0,
                            const double *dx, const complex_single_t *data, const int32_t *sizes)
{
    session_t *s; signal_t *sig; const char *rest; record_t *ref; int32_t rc, i;
    size_t offset = 0;
    rc = resolve(h, sel, &s, &sig, &rest);
    if (rc) return rc;
    if (n < 0 || (n > 0 && (!x0 || !dx || !sizes)))
        return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: %d waveforms%s.", fn, (int)n, n > 0 ? " with a NULL array" : "");
    for (i = 0; i < n; i++)
        if (sizes[i] < 0 || (sizes[i] > 0 && !data))
            return fail(s, WLAN_ERR_INVALID_ARGUMENT, "%s: waveform %d has %d samples%s.", fn, (int)i,
                        (int)sizes[i], data ? "" : " and a NULL array");
    ref = &meas_of(sig)->ofdm_ref;
    record_free(ref);
    if (n == 0) return WLAN_SUCCESS;
    record_init(ref, RECORD_IQ, n);
    for (i = 0; i < n; i++) {
        waveform_set_iq(&ref->waves[i], x0[i], dx[i], data ? data + offset : NULL, sizes[i]);
        offset += (size_t)sizes[i];
    }
    return WLAN_SUCCESS;
}

/* The caller's samples become the reference (arraySize 0: none). */
EXPORT int32_t RFmxWLAN_OFDMModAccCfg1ReferenceWaveform(intptr_t instrumentHandle, const char *selectorString,
                                                        double x0, double dx,
                                                        const complex_single_t *complexWaveformData, int32_t arraySize)
{
    ENTER();
    LEAVE(ofdm_ref_set(instrumentHandle, "RFmxWLAN_OFDMModAccCfg1ReferenceWaveform", selectorString,
                       arraySize == 0 ? 0 : 1, &x0, &dx, complexWaveformData, &arraySize));
}

EXPORT int32_t RFmxWLAN_OFDMModAccCfgNReferenceWaveforms(intptr_t instrumentHandle, const char *selectorString,
                                                         const double *x0, const double *dx,
                                                         const complex_single_t *referenceWaveform,
                                                         const int32_t *referenceWaveformSize, int32_t arraySize)
{
    ENTER();
    LEAVE(ofdm_ref_set(instrumentHandle, "RFmxWLAN_OFDMModAccCfgNReferenceWaveforms", selectorString, arraySize,
                       x0, dx, referenceWaveform, referenceWaveformSize));
}

/* The stand-in reads no TDMS: a file that cannot be opened is WLAN_ERR_FILE_NOT_FOUND; otherwise
   the reference becomes unset. */
EXPORT int32_t RFmxWLAN_OFDMModAccLoad1ReferenceWaveformFromTDMSFile(intptr_t instrumentHandle,
                                                                     const char *selectorString,
                                                                     const char *waveformFilePath,
                                                                     int32_t waveformIndex)
{
    session_t *s; signal_t *sig; const char *rest; FILE *f; int32_t rc;
    (void)waveformIndex;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    f = fopen(str_or_empty(waveformFilePath), "rb");
    if (!f) LEAVE(fail(s, WLAN_ERR_FILE_NOT_FOUND, "File: \"%s\".", str_or_empty(waveformFilePath)));
    fclose(f);
    record_free(&meas_of(sig)->ofdm_ref);
    LEAVE(WLAN_SUCCESS);
}

/* ---- OFDM ModAcc: noise calibration, AutoLevel ---- */

/* Marks the signal's noise calibration data valid. */
EXPORT int32_t RFmxWLAN_OFDMModAccNoiseCalibrate(intptr_t instrumentHandle, const char *selectorString,
                                                 int32_t sharedLOConnection)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    (void)sharedLOConnection;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (!rc) meas_of(sig)->noise_calibrated = 1;
    LEAVE(rc);
}

/* *calibrationDataValid = 1 (True) after NoiseCalibrate, 0 (False) before it or after clearing. */
EXPORT int32_t RFmxWLAN_OFDMModAccValidateCalibrationData(intptr_t instrumentHandle, const char *selectorString,
                                                          int32_t *calibrationDataValid)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    OUT_CHECK(s, calibrationDataValid, "RFmxWLAN_OFDMModAccValidateCalibrationData");
    *calibrationDataValid = sig->meas && sig->meas->noise_calibrated;
    LEAVE(WLAN_SUCCESS);
}

/* Clears the noise calibration data of every signal of the session. */
EXPORT int32_t RFmxWLAN_OFDMModAccClearNoiseCalibrationDatabase(intptr_t instrumentHandle)
{
    session_t *s; signal_t *sig; int32_t rc;
    ENTER();
    rc = session_get(instrumentHandle, &s);
    for (sig = rc ? NULL : s->signals; sig; sig = sig->next)
        if (sig->meas) sig->meas->noise_calibrated = 0;
    LEAVE(rc);
}

/* As RFmxWLAN_AutoLevel (the timeout in place of the measurement interval, which it ignores). */
EXPORT int32_t RFmxWLAN_OFDMModAccAutoLevel(intptr_t instrumentHandle, const char *selectorString, double timeout)
{
    return RFmxWLAN_AutoLevel(instrumentHandle, selectorString, timeout);
}
