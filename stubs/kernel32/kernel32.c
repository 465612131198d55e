/*
 * Stand-in for kernel32's WritePrivateProfileString under Mono (Linux has no kernel32.dll).
 * Mapped from "kernel32.dll" by the <dllmap> in the Project Migrator's PelvaRio.exe.config.
 * Sets lpKeyName=lpString in the [lpAppName] section of the ini-format file lpFileName,
 * adding the section or the key when absent; section and key names match case-insensitively.
 * Windows path separators are turned into '/'.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *read_all(const char *path, size_t *len)
{
    FILE *f = fopen(path, "rb");
    char *buf;
    long n;
    *len = 0;
    if (!f)
        return calloc(1, 1);
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    *len = fread(buf, 1, n, f);
    buf[*len] = 0;
    fclose(f);
    return buf;
}

/* Does the line [start, end) hold "[name]" or "name=" (after blanks)? */
static int line_is(const char *start, const char *end, const char *name, int section)
{
    size_t n = strlen(name);
    while (start < end && isblank((unsigned char)*start))
        start++;
    if (section)
    {
        if (start >= end || *start != '[')
            return 0;
        start++;
        return (size_t)(end - start) > n && strncasecmp(start, name, n) == 0 && start[n] == ']';
    }
    if ((size_t)(end - start) < n || strncasecmp(start, name, n) != 0)
        return 0;
    start += n;
    while (start < end && isblank((unsigned char)*start))
        start++;
    return start < end && *start == '=';
}

int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString, const char *lpFileName)
{
    char *path, *p, *text, *line, *next, *insert = NULL, *replace_end = NULL;
    int in_section = 0, found_section = 0;
    size_t len;
    FILE *f;

    if (!lpAppName || !lpKeyName || !lpString || !lpFileName)
        return 0;
    path = strdup(lpFileName);
    for (p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    text = read_all(path, &len);

    for (line = text; *line; line = next)
    {
        char *end = strchr(line, '\n');
        next = end ? end + 1 : line + strlen(line);
        end = end ? end : next;
        if (end > line && end[-1] == '\r')
            end--;
        const char *first = line;
        while (first < end && isblank((unsigned char)*first))
            first++;
        if (first < end && *first == '[')
        {
            if (in_section)
                break;          /* next section: the key was absent */
            in_section = line_is(line, end, lpAppName, 1);
            if (in_section)
            {
                found_section = 1;
                insert = next;
            }
        }
        else if (in_section)
        {
            if (line_is(line, end, lpKeyName, 0))
            {
                insert = line;
                replace_end = next;
                break;
            }
            if (end > line)
                insert = next;  /* add after the section's last non-blank line */
        }
    }

    f = fopen(path, "wb");
    free(path);
    if (!f)
    {
        free(text);
        return 0;
    }
    if (!found_section)
    {
        fwrite(text, 1, len, f);
        if (len > 0 && text[len - 1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "[%s]\r\n%s=%s\r\n", lpAppName, lpKeyName, lpString);
    }
    else
    {
        fwrite(text, 1, insert - text, f);
        if (insert > text && insert[-1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "%s=%s\r\n", lpKeyName, lpString);
        p = replace_end ? replace_end : insert;
        fwrite(p, 1, text + len - p, f);
    }
    fclose(f);
    free(text);
    return 1;
}
