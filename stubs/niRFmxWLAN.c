/*
 * niRFmxWLAN.c -- stand-in for NI's RFmx WLAN driver (niRFmxWLAN.dll) and for the
 * RF signal analyzer it commands.
 *
 * This is a plain stand-in, NOT a WLAN demodulator and not NI code: it is written from the
 * callers in src/ (the DllImports of RFmxWlanMXNativeMethods and the wrappers around them)
 * and from shared/design.md ("Native stand-in"). It keeps sessions, signal configurations
 * and typed attributes in memory, answers the error queries, and (in later sections) stores
 * and evaluates simple measurement records. It is built by stubs/NationalInstruments.RFmx.Stubs.csproj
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
 *  Later sections (measurements, fetches) go after section 13 and reuse the helpers of
 *  sections 2-8; see the "How to write an entry point" note before section 9.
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
/* Internal helpers kept for later entry points (no -Wunused-function warning until they use them). */
#define HELPER static __attribute__((unused))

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
    /* Later: measurement records / results of this signal go here (free them in signal_free,
       and decide in signal_copy_config whether a clone takes them). */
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
HELPER char *subkey(const char *rest, const char *prefix, int32_t index)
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
HELPER int selector_part(const char *rest, const char *prefix, const char **value, size_t *len)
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

static void signal_free(signal_t *sig)
{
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

EXPORT int32_t RFmxWLAN_GetAttributeI32(intptr_t instrumentHandle, const char *selectorString,
                                        int32_t attributeID, int32_t *attrVal)
{
    session_t *s; signal_t *sig; const char *rest; int32_t rc;
    ENTER();
    rc = resolve(instrumentHandle, selectorString, &s, &sig, &rest);
    if (rc) LEAVE(rc);
    NULL_OUT_CHECK(s, attrVal, "RFmxWLAN_GetAttributeI32");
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
 * (src/CoreMxWlan-Fx40/Enums.cs), with the type the public Get* method reads them with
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
 * Later sections: measurements (Initiate, Analyze*), fetches.
 * ====================================================================================== */
