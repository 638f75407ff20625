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
 *  Later sections (Cfg*, measurements, fetches) go after section 12 and reuse the helpers of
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
 * Later sections: Cfg* entry points, measurements (Initiate, Analyze*), fetches.
 * ====================================================================================== */
