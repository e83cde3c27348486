/*
 * Stand-in for the Microsoft dBase ODBC driver, "Microsoft dBase Driver (*.dbf)".
 *
 * A small ODBC 3 driver for unixODBC. It serves what Migration.ReadDBaseFileODBC asks of that
 * driver through Mono's System.Data.Odbc: a connection whose SourceDB is a folder, the statement
 * "SELECT * FROM <file>" over a dBase III file (character, numeric, date and logical fields;
 * records marked deleted are skipped), its columns and rows, and the diagnostics of a failure.
 * Types follow the Microsoft driver: character is SQL_VARCHAR, numeric SQL_DOUBLE, date
 * SQL_TYPE_DATE, logical SQL_BIT. Text is Greek: code page 1253 when the file's language driver
 * byte says so, else DOS Greek, code page 737; it goes out as UTF-16 (SQL_C_WCHAR).
 */
#include <sql.h>
#include <sqlext.h>
#include <sqlucode.h>
#include <dirent.h>
#include <iconv.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

#if __BYTE_ORDER__ == __ORDER_LITTLE_ENDIAN__
#define UTF16 "UTF-16LE"
#else
#define UTF16 "UTF-16BE"
#endif

typedef struct { char state[6]; char msg[600]; } Diag;
typedef struct { Diag diag; } Env;
typedef struct { Diag diag; char dir[4096]; } Dbc;
typedef struct { char name[12]; char type; int len, off; } Field;
typedef struct {
    Diag diag;
    Dbc *dbc;
    unsigned char *data;            /* the whole file, NULL when no result is open */
    const char *codepage;
    Field *fields;
    int nfields;
    long nrec, hdrlen, reclen, cur;
} Stmt;

static SQLRETURN fail(Diag *d, const char *state, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    strcpy(d->state, state);
    vsnprintf(d->msg, sizeof d->msg, fmt, ap);
    va_end(ap);
    return SQL_ERROR;
}

static SQLRETURN truncated(Diag *d)
{
    strcpy(d->state, "01004");
    strcpy(d->msg, "String data, right truncated");
    return SQL_SUCCESS_WITH_INFO;
}

/* Converts inlen bytes between two encodings; the result is malloc'd and ends in two NULs. */
static char *convert(const char *to, const char *from, const char *in, size_t inlen, size_t *outlen)
{
    iconv_t cd = iconv_open(to, from);
    size_t size = inlen * 4 + 4, left = size - 2;
    char *out = calloc(1, size), *p = out, *src = (char *)in;
    iconv(cd, &src, &inlen, &p, &left);
    iconv_close(cd);
    *outlen = p - out;
    return out;
}

static char *from_w(const SQLWCHAR *s, SQLINTEGER len)
{
    size_t n;
    if (s == NULL) return calloc(1, 2);
    if (len == SQL_NTS) for (len = 0; s[len]; len++);
    return convert("UTF-8", UTF16, (const char *)s, len * sizeof(SQLWCHAR), &n);
}

/* Writes UTF-8 text as UTF-16; size and *outlen count bytes, or characters when inchars. */
static SQLRETURN put_w(Diag *d, const char *text, SQLPOINTER buf, SQLLEN size, SQLSMALLINT *outlen,
                       int inchars)
{
    size_t n;
    char *w = convert(UTF16, "UTF-8", text, strlen(text), &n);
    SQLLEN bytes = inchars ? size * (SQLLEN)sizeof(SQLWCHAR) : size;
    SQLLEN total = inchars ? (SQLLEN)(n / sizeof(SQLWCHAR)) : (SQLLEN)n;
    SQLRETURN rc = SQL_SUCCESS;
    if (outlen) *outlen = total;
    if (buf && bytes >= (SQLLEN)sizeof(SQLWCHAR)) {
        size_t take = (size_t)bytes - sizeof(SQLWCHAR) < n ? (size_t)bytes - sizeof(SQLWCHAR) : n;
        take -= take % sizeof(SQLWCHAR);
        memcpy(buf, w, take);
        memset((char *)buf + take, 0, sizeof(SQLWCHAR));
        if (take < n) rc = truncated(d);
    } else if (buf && n > 0) rc = truncated(d);
    free(w);
    return rc;
}

static Diag *diag_of(SQLSMALLINT type, SQLHANDLE h)
{
    if (type == SQL_HANDLE_ENV) return &((Env *)h)->diag;
    if (type == SQL_HANDLE_DBC) return &((Dbc *)h)->diag;
    return &((Stmt *)h)->diag;
}

/* ---- handles ---- */

SQLRETURN SQL_API SQLAllocHandle(SQLSMALLINT type, SQLHANDLE in, SQLHANDLE *out)
{
    switch (type) {
    case SQL_HANDLE_ENV: *out = calloc(1, sizeof(Env)); return SQL_SUCCESS;
    case SQL_HANDLE_DBC: *out = calloc(1, sizeof(Dbc)); return SQL_SUCCESS;
    case SQL_HANDLE_STMT: {
        Stmt *s = calloc(1, sizeof(Stmt));
        s->dbc = in;
        *out = s;
        return SQL_SUCCESS;
    }
    }
    return SQL_ERROR;
}

static void close_cursor(Stmt *s)
{
    free(s->data);
    free(s->fields);
    s->data = NULL;
    s->fields = NULL;
    s->nfields = 0;
}

SQLRETURN SQL_API SQLFreeHandle(SQLSMALLINT type, SQLHANDLE h)
{
    if (type == SQL_HANDLE_STMT) close_cursor(h);
    free(h);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFreeStmt(SQLHSTMT h, SQLUSMALLINT option)
{
    if (option == SQL_CLOSE) close_cursor(h);
    return SQL_SUCCESS;
}

/* The ODBC version, login timeout and the like change nothing here. */
SQLRETURN SQL_API SQLSetEnvAttr(SQLHENV h, SQLINTEGER attr, SQLPOINTER value, SQLINTEGER len)
{
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLSetConnectAttrW(SQLHDBC h, SQLINTEGER attr, SQLPOINTER value, SQLINTEGER len)
{
    return SQL_SUCCESS;
}

/* ---- connection ---- */

/* The value of key in a "k=v;k=v" connection string, or NULL. */
static char *conn_value(const char *cs, const char *key)
{
    size_t klen = strlen(key);
    for (const char *p = cs; *p; p++) {
        while (*p == ' ' || *p == ';') p++;
        if (strncasecmp(p, key, klen) == 0 && p[klen] == '=') {
            const char *v = p + klen + 1, *e = strchr(v, ';');
            size_t n = e ? (size_t)(e - v) : strlen(v);
            char *r = strndup(v, n);
            for (char *t = r + strlen(r); t > r && t[-1] == ' '; *--t = 0);
            return r;
        }
        if (!(p = strchr(p, ';'))) break;
    }
    return NULL;
}

/* Windows separators of the caller become '/'. */
static void unix_path(char *p)
{
    for (; *p; p++) if (*p == '\\') *p = '/';
}

SQLRETURN SQL_API SQLDriverConnectW(SQLHDBC h, SQLHWND hwnd, SQLWCHAR *in, SQLSMALLINT inlen,
                                    SQLWCHAR *out, SQLSMALLINT outmax, SQLSMALLINT *outlen,
                                    SQLUSMALLINT completion)
{
    Dbc *c = h;
    struct stat st;
    char *cs = from_w(in, inlen), *dir = conn_value(cs, "SourceDB");
    SQLRETURN rc;
    c->diag.state[0] = 0;
    if (dir == NULL || dir[0] == 0) {
        rc = fail(&c->diag, "IM007", "SourceDB names no folder");
    } else {
        unix_path(dir);
        if (stat(dir, &st) != 0 || !S_ISDIR(st.st_mode)) {
            rc = fail(&c->diag, "HY024", "'%s' is not a valid path", dir);
        } else {
            snprintf(c->dir, sizeof c->dir, "%s", dir);
            rc = put_w(&c->diag, cs, out, outmax, outlen, 1);
        }
    }
    free(dir);
    free(cs);
    return rc;
}

SQLRETURN SQL_API SQLDisconnect(SQLHDBC h)
{
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetInfoW(SQLHDBC h, SQLUSMALLINT type, SQLPOINTER value, SQLSMALLINT size,
                              SQLSMALLINT *len)
{
    Dbc *c = h;
    c->diag.state[0] = 0;
    switch (type) {
    case SQL_DRIVER_ODBC_VER: return put_w(&c->diag, "03.00", value, size, len, 0);
    case SQL_DRIVER_NAME: return put_w(&c->diag, "libdbaseodbc.so", value, size, len, 0);
    }
    return fail(&c->diag, "HY096", "Information type %d is not served", type);
}

SQLRETURN SQL_API SQLGetConnectAttrW(SQLHDBC h, SQLINTEGER attr, SQLPOINTER value, SQLINTEGER size,
                                     SQLINTEGER *len)
{
    Dbc *c = h;
    c->diag.state[0] = 0;
    if (attr != SQL_ATTR_CONNECTION_DEAD) return fail(&c->diag, "HY092", "Attribute %d is not served", attr);
    *(SQLUINTEGER *)value = SQL_CD_FALSE;
    return SQL_SUCCESS;
}

/* ---- statement ---- */

static SQLRETURN open_table(Stmt *s, const char *name)
{
    char path[8192], base[256], *slash;
    FILE *f;
    long size;
    unsigned char *d;
    snprintf(path, sizeof path, "%s%s%s", name[0] == '/' ? "" : s->dbc->dir,
             name[0] == '/' ? "" : "/", name);
    unix_path(path);
    slash = strrchr(path, '/');
    snprintf(base, sizeof base, "%s", slash + 1);
    if ((f = fopen(path, "rb")) == NULL) {
        /* File names are matched without regard to case, as on Windows. */
        DIR *dir;
        struct dirent *e;
        *slash = 0;
        if ((dir = opendir(path[0] ? path : "/")) != NULL) {
            while ((e = readdir(dir)) != NULL && strcasecmp(e->d_name, base) != 0);
            if (e) {
                *slash = '/';
                strcpy(slash + 1, e->d_name);
                f = fopen(path, "rb");
            }
            closedir(dir);
        }
        if (f == NULL) return fail(&s->diag, "42S02", "Could not find the object '%s'", name);
    }
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    rewind(f);
    d = malloc(size > 32 ? size : 32);
    size = (long)fread(d, 1, size, f);
    fclose(f);
    if (size < 32 || (s->hdrlen = d[8] | d[9] << 8) > size || (s->reclen = d[10] | d[11] << 8) < 1) {
        free(d);
        return fail(&s->diag, "HY000", "'%s' is not a dBase file", name);
    }
    s->data = d;
    s->nrec = (long)(d[4] | d[5] << 8 | d[6] << 16 | (unsigned long)d[7] << 24);
    if (s->nrec > (size - s->hdrlen) / s->reclen) s->nrec = (size - s->hdrlen) / s->reclen;
    s->codepage = d[29] == 0xCB ? "CP1253" : "CP737";
    s->fields = calloc((s->hdrlen - 32) / 32 + 1, sizeof(Field));
    for (int off = 1, p = 32; p + 32 <= s->hdrlen && d[p] != 0x0D; p += 32) {
        Field *fl = &s->fields[s->nfields++];
        memcpy(fl->name, d + p, 11);
        fl->type = d[p + 11];
        fl->len = d[p + 16];
        fl->off = off;
        off += fl->len;
    }
    s->cur = -1;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLExecDirectW(SQLHSTMT h, SQLWCHAR *text, SQLINTEGER len)
{
    Stmt *s = h;
    char *sql = from_w(text, len), *p = sql, *e;
    SQLRETURN rc;
    s->diag.state[0] = 0;
    close_cursor(s);
    p += strspn(p, " \t\r\n");
    if (strncasecmp(p, "SELECT", 6) == 0) p += 6 + strspn(p + 6, " \t\r\n");
    else p = NULL;
    if (p && *p == '*') p += 1 + strspn(p + 1, " \t\r\n");
    else p = NULL;
    if (p && strncasecmp(p, "FROM", 4) == 0 && strchr(" \t\r\n", p[4])) {
        p += 4 + strspn(p + 4, " \t\r\n");
        for (e = p + strlen(p); e > p && strchr(" \t\r\n;", e[-1]); *--e = 0);
        if (e - p > 1 && (*p == '[' || *p == '"' || *p == '`')) {
            e[-1] = 0;
            p++;
        }
        rc = open_table(s, p);
    } else {
        rc = fail(&s->diag, "42000", "Only SELECT * FROM <file> is served: %s", sql);
    }
    free(sql);
    return rc;
}

SQLRETURN SQL_API SQLSetStmtAttrW(SQLHSTMT h, SQLINTEGER attr, SQLPOINTER value, SQLINTEGER len)
{
    Stmt *s = h;
    s->diag.state[0] = 0;
    /* A query timeout is of no use on a local file; other attributes are not known here. */
    if (attr == SQL_ATTR_QUERY_TIMEOUT) return SQL_SUCCESS;
    return fail(&s->diag, "HY092", "Attribute %d is not served", attr);
}

SQLRETURN SQL_API SQLNumResultCols(SQLHSTMT h, SQLSMALLINT *count)
{
    *count = ((Stmt *)h)->nfields;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLRowCount(SQLHSTMT h, SQLLEN *count)
{
    *count = -1;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLMoreResults(SQLHSTMT h)
{
    close_cursor(h);
    return SQL_NO_DATA;
}

SQLRETURN SQL_API SQLFetch(SQLHSTMT h)
{
    Stmt *s = h;
    if (s->data == NULL) return fail(&s->diag, "24000", "Invalid cursor state");
    do s->cur++;
    while (s->cur < s->nrec && s->data[s->hdrlen + s->cur * s->reclen] == '*');
    return s->cur < s->nrec ? SQL_SUCCESS : SQL_NO_DATA;
}

/* ---- columns ---- */

static SQLSMALLINT sql_type(const Field *f)
{
    switch (f->type) {
    case 'N': return SQL_DOUBLE;
    case 'D': return SQL_TYPE_DATE;
    case 'L': return SQL_BIT;
    }
    return SQL_VARCHAR;
}

static SQLULEN col_size(const Field *f)
{
    switch (f->type) {
    case 'N': return 15;
    case 'D': return 10;
    case 'L': return 1;
    }
    return f->len;
}

SQLRETURN SQL_API SQLColAttributeW(SQLHSTMT h, SQLUSMALLINT col, SQLUSMALLINT id, SQLPOINTER text,
                                   SQLSMALLINT max, SQLSMALLINT *textlen, SQLLEN *num)
{
    Stmt *s = h;
    Field *f;
    SQLLEN n;
    s->diag.state[0] = 0;
    if (col < 1 || col > s->nfields) return fail(&s->diag, "07009", "Invalid column number %d", col);
    f = &s->fields[col - 1];
    switch (id) {
    case SQL_DESC_NAME: return put_w(&s->diag, f->name, text, max, textlen, 0);
    case SQL_DESC_CONCISE_TYPE: n = sql_type(f); break;
    case SQL_DESC_OCTET_LENGTH: n = f->type == 'N' ? 8 : f->type == 'D' ? 6 : f->len; break;
    case SQL_COLUMN_PRECISION: n = col_size(f); break;
    case SQL_COLUMN_SCALE: n = 0; break;
    case SQL_DESC_NULLABLE: n = SQL_NULLABLE; break;
    case SQL_DESC_UPDATABLE: n = SQL_ATTR_READONLY; break;
    case SQL_DESC_AUTO_UNIQUE_VALUE: n = SQL_FALSE; break;
    default: return fail(&s->diag, "HY091", "Column attribute %d is not served", id);
    }
    if (num) *num = n;
    return SQL_SUCCESS;
}

/* ---- data ---- */

SQLRETURN SQL_API SQLGetData(SQLHSTMT h, SQLUSMALLINT col, SQLSMALLINT ctype, SQLPOINTER buf,
                             SQLLEN size, SQLLEN *ind)
{
    Stmt *s = h;
    Field *f;
    char *raw, *e;
    int n;
    s->diag.state[0] = 0;
    if (s->data == NULL || s->cur < 0 || s->cur >= s->nrec)
        return fail(&s->diag, "24000", "Invalid cursor state");
    if (col < 1 || col > s->nfields) return fail(&s->diag, "07009", "Invalid column number %d", col);
    f = &s->fields[col - 1];
    raw = (char *)s->data + s->hdrlen + s->cur * s->reclen + f->off;
    /* Blanks are trimmed; a blank number, date or logical is NULL. */
    for (n = f->len; n > 0 && raw[n - 1] == ' '; n--);
    if (f->type != 'C') {
        while (n > 0 && raw[0] == ' ') raw++, n--;
        if (n == 0) {
            if (ind) *ind = SQL_NULL_DATA;
            return SQL_SUCCESS;
        }
    }
    switch (ctype) {
    case SQL_C_WCHAR: {
        size_t len, take = size >= 2 ? (size_t)size - 2 : 0;
        char *w = convert(UTF16, s->codepage, raw, n, &len);
        SQLRETURN rc = SQL_SUCCESS;
        if (ind) *ind = len;
        take -= take % 2;
        if (take >= len) take = len;
        else rc = truncated(&s->diag);
        if (size >= 2) {
            memcpy(buf, w, take);
            memset((char *)buf + take, 0, 2);
        }
        free(w);
        return rc;
    }
    case SQL_C_DOUBLE: {
        /* dBase numbers are text "-123.45"; read without the C locale's separator. */
        double v = 0, scale = 0;
        int neg = raw[0] == '-';
        for (int i = neg || raw[0] == '+'; i < n; i++) {
            if (raw[i] == '.' && scale == 0) scale = 1;
            else if (raw[i] >= '0' && raw[i] <= '9') {
                v = v * 10 + (raw[i] - '0');
                if (scale) scale *= 10;
            } else {
                return fail(&s->diag, "22018", "'%.*s' is not a number", n, raw);
            }
        }
        *(double *)buf = (neg ? -v : v) / (scale ? scale : 1);
        if (ind) *ind = sizeof(double);
        return SQL_SUCCESS;
    }
    case SQL_C_TYPE_DATE: {
        SQL_DATE_STRUCT *d = buf;
        char t[9] = {0};
        memcpy(t, raw, n < 8 ? n : 8);
        long v = strtol(t, &e, 10);
        if (n != 8 || *e || v == 0) return fail(&s->diag, "22007", "'%.*s' is not a date", n, raw);
        d->year = v / 10000;
        d->month = v / 100 % 100;
        d->day = v % 100;
        if (ind) *ind = sizeof *d;
        return SQL_SUCCESS;
    }
    case SQL_C_BIT:
        if (strchr("TtYy", raw[0])) *(unsigned char *)buf = 1;
        else if (strchr("FfNn", raw[0])) *(unsigned char *)buf = 0;
        else {
            if (ind) *ind = SQL_NULL_DATA;
            return SQL_SUCCESS;
        }
        if (ind) *ind = 1;
        return SQL_SUCCESS;
    }
    return fail(&s->diag, "07006", "Conversion to C type %d is not served", ctype);
}

/* ---- diagnostics ---- */

SQLRETURN SQL_API SQLGetDiagRecW(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT rec, SQLWCHAR *state,
                                 SQLINTEGER *native, SQLWCHAR *msg, SQLSMALLINT max,
                                 SQLSMALLINT *msglen)
{
    Diag *d = diag_of(type, h), scratch;
    char text[700];
    if (rec != 1 || d->state[0] == 0) return SQL_NO_DATA;
    if (state) put_w(&scratch, d->state, state, 6, NULL, 1);
    if (native) *native = 0;
    snprintf(text, sizeof text, "[dBase Driver] %s", d->msg);
    return put_w(&scratch, text, msg, max, msglen, 1);
}

SQLRETURN SQL_API SQLGetDiagFieldW(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT rec, SQLSMALLINT id,
                                   SQLPOINTER value, SQLSMALLINT size, SQLSMALLINT *len)
{
    Diag *d = diag_of(type, h), scratch;
    if (rec != 1 || d->state[0] == 0) return SQL_NO_DATA;
    if (id != SQL_DIAG_SQLSTATE) return SQL_ERROR;
    return put_w(&scratch, d->state, value, size, len, 0);
}
