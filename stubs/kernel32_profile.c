/*
 * kernel32_profile.c - a stand-in for the two kernel32 profile-string functions that clsIniFile
 * calls, GetPrivateProfileString and WritePrivateProfileString. Windows provides them; Linux has
 * no such functions, so Mono's dllmap sends the program's kernel32.dll imports to this library.
 *
 * They read and write a Windows .ini text file of "[Section]" lines and "key=value" lines.
 * Whitespace around names and values is ignored, section and key names match without regard to
 * ASCII case, and lines may end in "\r\n" or "\n". Strings arrive from Mono as NUL-terminated
 * UTF-8. Backslashes in the file path are taken as directory separators.
 * Only the forms clsIniFile uses are supported: section, key (and, for writing, value) given.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Where a key was found in the text, and where a new key of that section would go. */
struct hit {
    int section;           /* the section header exists */
    const char *line, *end; /* the key's line: its start and the end of its text (before "\r\n") */
    const char *vb, *ve;   /* the key's value, trimmed */
    const char *ins;       /* start of the line after the section's last non-blank line */
};

static int space(char c) { return c == ' ' || (c >= '\t' && c <= '\r'); }
static int lower(char c) { return c >= 'A' && c <= 'Z' ? c + ('a' - 'A') : c; }

static void trim(const char **b, const char **e)
{
    while (*b < *e && space(**b)) (*b)++;
    while (*e > *b && space((*e)[-1])) (*e)--;
}

/* Whether the text [b, e) equals the name s, ignoring ASCII case. */
static int same(const char *b, const char *e, const char *s)
{
    for (; b < e && *s; b++, s++)
        if (lower(*b) != lower(*s)) return 0;
    return b == e && !*s;
}

/* Returns the start of the next line and sets *end to the end of this line's text. */
static const char *next_line(const char *p, const char **end)
{
    const char *e = strchr(p, '\n');
    const char *next = e ? e + 1 : p + strlen(p);
    if (!e) e = next;
    if (e > p && e[-1] == '\r') e--;
    *end = e;
    return next;
}

static void find(const char *text, const char *section, const char *key, struct hit *h)
{
    const char *p = text, *b, *e, *end, *next, *eq, *nb, *ne;
    int in = 0;

    memset(h, 0, sizeof *h);
    for (; *p && !h->line; p = next) {
        next = next_line(p, &end);
        b = p;
        e = end;
        trim(&b, &e);
        if (b == e) continue;
        if (*b == '[' && (ne = memchr(b, ']', e - b)) != NULL) {
            nb = b + 1;
            trim(&nb, &ne);
            in = same(nb, ne, section);
            h->section |= in;
        } else if (in && (eq = memchr(b, '=', e - b)) != NULL) {
            ne = eq;
            trim(&b, &ne);
            if (same(b, ne, key)) {
                h->line = p;
                h->end = end;
                h->vb = eq + 1;
                h->ve = e;
                trim(&h->vb, &h->ve);
            }
        }
        if (in) h->ins = next;
    }
}

/* The path with backslashes turned into slashes; the caller frees it. */
static char *fix_path(const char *file)
{
    char *path = malloc(strlen(file) + 1), *c;
    if (path) strcpy(path, file);
    for (c = path; c && *c; c++)
        if (*c == '\\') *c = '/';
    return path;
}

/* The whole file as a NUL-terminated string, or NULL when it cannot be read; the caller frees it. */
static char *load(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *text = NULL;
    long n;

    if (!f) return NULL;
    if (fseek(f, 0, SEEK_END) == 0 && (n = ftell(f)) >= 0 && (text = malloc(n + 1)) != NULL) {
        rewind(f);
        text[fread(text, 1, n, f)] = '\0';
    }
    fclose(f);
    return text;
}

unsigned int GetPrivateProfileString(const char *lpApplicationName, const char *lpKeyName,
                                     const char *lpDefault, char *lpReturnedString,
                                     unsigned int nSize, const char *lpFileName)
{
    char *path = fix_path(lpFileName), *text = path ? load(path) : NULL;
    const char *b = lpDefault ? lpDefault : "", *e = b + strlen(b);
    struct hit h;
    size_t n;

    if (text) {
        find(text, lpApplicationName, lpKeyName, &h);
        if (h.line) { b = h.vb; e = h.ve; }
    }
    n = 0;
    if (nSize > 0) {
        n = (size_t)(e - b) < nSize - 1 ? (size_t)(e - b) : nSize - 1;
        /* Do not cut a UTF-8 character in half: Mono reads the buffer back as UTF-8. */
        while (n > 0 && b + n < e && (b[n] & 0xC0) == 0x80) n--;
        memcpy(lpReturnedString, b, n);
        lpReturnedString[n] = '\0';
    }
    free(text);
    free(path);
    return (unsigned int)n;
}

unsigned int WritePrivateProfileString(const char *lpApplicationName, const char *lpKeyName,
                                       const char *lpString, const char *lpFileName)
{
    char *path = fix_path(lpFileName), *text = path ? load(path) : NULL;
    const char *t = text ? text : "", *nl, *cut, *resume;
    struct hit h;
    FILE *f;
    int ok = 0;

    /* New lines follow the file's line ending; a file with no line ending yet gets "\r\n". */
    nl = (strchr(t, '\n') && !strstr(t, "\r\n")) ? "\n" : "\r\n";
    find(t, lpApplicationName, lpKeyName, &h);
    if (h.line) { cut = h.line; resume = h.end; }          /* replace the key's text */
    else if (h.section) cut = resume = h.ins;              /* add the key to its section */
    else cut = resume = t + strlen(t);                     /* add the section at the end */

    if (path && (f = fopen(path, "wb")) != NULL) {
        fwrite(t, 1, cut - t, f);
        if (!h.line && cut > t && cut[-1] != '\n') fputs(nl, f);
        if (!h.section) fprintf(f, "[%s]%s", lpApplicationName, nl);
        fprintf(f, "%s=%s%s", lpKeyName, lpString, h.line ? "" : nl);
        fputs(resume, f);
        ok = !ferror(f);
        ok = (fclose(f) == 0) && ok;
    }
    free(text);
    free(path);
    return ok;
}
