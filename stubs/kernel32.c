/* Stand-in for Windows' kernel32 off Windows: the two INI calls that ClsIni declares. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static FILE *openfile(const char *path, const char *mode) /* a backslash is a separator, as on Windows */
{
    char p[4096], *c;
    snprintf(p, sizeof p, "%s", path);
    while ((c = strchr(p, '\\')))
        *c = '/';
    return fopen(p, mode);
}

static char *load(const char *path) /* the whole file, or "" */
{
    FILE *f = openfile(path, "rb");
    long n = f && !fseek(f, 0, SEEK_END) ? ftell(f) : 0;
    char *s = calloc(n + 1, 1);
    if (f)
    {
        rewind(f);
        fread(s, 1, n, f);
        fclose(f);
    }
    return s;
}

static int trim(const char **b, const char **e, const char *name) /* 1 when the trimmed text is name */
{
    while (*b < *e && isspace((unsigned char)**b))
        ++*b;
    while (*e > *b && isspace((unsigned char)(*e)[-1]))
        --*e;
    return name && *e - *b == (long)strlen(name) && !strncasecmp(*b, name, *e - *b);
}

/* *line: the key's line in the section; *end: past it, or past the section's last non-blank line */
static void find(const char *s, const char *section, const char *key, const char **line, const char **end)
{
    const char *b, *n, *t, *e;
    int in = 0;
    *line = *end = NULL;
    for (b = s; *b; b = n)
    {
        n = strchr(b, '\n');
        n = n ? n + 1 : b + strlen(b);
        t = b;
        e = n;
        if (trim(&t, &e, ""))
            continue;
        if (*t == '[')
        {
            t++;
            in = !*end && (e = memchr(t, ']', n - t)) && trim(&t, &e, section);
        }
        else if (in && (e = memchr(t, '=', n - t)) && trim(&t, &e, key))
            *line = b;
        if (in)
            *end = n;
        if (*line)
            return;
    }
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char *s = load(path);
    const char *line, *e, *b = def;
    find(s, section, key, &line, &e);
    if (line)
        b = strchr(line, '=') + 1;
    else
        e = def + strlen(def);
    trim(&b, &e, NULL);
    snprintf(ret, size, "%.*s", (int)(e - b), b);
    free(s);
    return strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *s = load(path);
    const char *line, *end, *at;
    FILE *f;
    find(s, section, key, &line, &end);
    at = line ? line : end ? end : s + strlen(s);
    if ((f = openfile(path, "wb")))
    {
        fwrite(s, 1, at - s, f);
        if (at > s && at[-1] != '\n')
            fputc('\n', f);
        if (!end)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n%s", key, val, line ? end : at);
    }
    free(s);
    return f && !fclose(f);
}
