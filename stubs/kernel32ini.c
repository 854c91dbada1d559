/*
 * Stand-in for KERNEL32.DLL's private-profile calls, for running StampSeal under Mono on Linux.
 * Windows has these in KERNEL32; here Mono's dllmap (src/App.config) sends ReadWriteINIfile's
 * DllImport to this library. Only the two functions the program calls are here. They really read
 * and write an ini file: [SECTION] lines and KEY=value lines, names matched without regard to case,
 * a key replaced in place, a missing file or key giving the default. '\' in a path is taken as a
 * separator, as Windows does, since the callers build "current directory\StampSeal.ini".
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_MAX_LEN 1024

static void to_unix_path(const char *src, char *dst, size_t size)
{
    size_t i;
    for (i = 0; src[i] != '\0' && i + 1 < size; i++)
        dst[i] = (src[i] == '\\') ? '/' : src[i];
    dst[i] = '\0';
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* Returns 1 and the section name in name when line is "[name]". */
static int is_section(const char *line, char *name, size_t size)
{
    char buf[LINE_MAX_LEN];
    char *s, *close;
    strncpy(buf, line, sizeof buf - 1);
    buf[sizeof buf - 1] = '\0';
    s = trim(buf);
    if (*s != '[' || (close = strchr(s, ']')) == NULL) return 0;
    *close = '\0';
    strncpy(name, trim(s + 1), size - 1);
    name[size - 1] = '\0';
    return 1;
}

/* Returns 1 when line is "key=..." for the given key, with the value in value. */
static int is_key(const char *line, const char *key, char *value, size_t size)
{
    char buf[LINE_MAX_LEN];
    char *eq;
    strncpy(buf, line, sizeof buf - 1);
    buf[sizeof buf - 1] = '\0';
    if ((eq = strchr(buf, '=')) == NULL) return 0;
    *eq = '\0';
    if (strcasecmp(trim(buf), key) != 0) return 0;
    if (value != NULL)
    {
        strncpy(value, trim(eq + 1), size - 1);
        value[size - 1] = '\0';
    }
    return 1;
}

unsigned int GetPrivateProfileInt(const char *lpAppName, const char *lpKeyName, int nDefault, const char *lpFileName)
{
    char path[4096], line[LINE_MAX_LEN], name[LINE_MAX_LEN], value[LINE_MAX_LEN];
    int in_section = 0;
    unsigned int result = (unsigned int)nDefault;
    FILE *fp;

    to_unix_path(lpFileName, path, sizeof path);
    if ((fp = fopen(path, "r")) == NULL) return result;
    while (fgets(line, sizeof line, fp) != NULL)
    {
        if (is_section(line, name, sizeof name))
            in_section = (strcasecmp(name, lpAppName) == 0);
        else if (in_section && is_key(line, lpKeyName, value, sizeof value))
        {
            /* Leading digits only, as Windows reads them; a value with no digits gives 0. */
            result = (unsigned int)strtol(value, NULL, 10);
            break;
        }
    }
    fclose(fp);
    return result;
}

int WritePrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpString, const char *lpFileName)
{
    char path[4096], line[LINE_MAX_LEN], name[LINE_MAX_LEN];
    char **lines = NULL;
    size_t count = 0, i, insert_at = 0;
    int in_section = 0, found_section = 0, written = 0;
    FILE *fp;

    to_unix_path(lpFileName, path, sizeof path);
    if ((fp = fopen(path, "r")) != NULL)
    {
        while (fgets(line, sizeof line, fp) != NULL)
        {
            lines = realloc(lines, (count + 1) * sizeof *lines);
            lines[count++] = strdup(line);
        }
        fclose(fp);
    }

    if ((fp = fopen(path, "w")) == NULL)
    {
        for (i = 0; i < count; i++) free(lines[i]);
        free(lines);
        return 0;
    }
    /* Find the section; a new key goes after its last non-blank line. */
    for (i = 0; i < count; i++)
    {
        if (is_section(lines[i], name, sizeof name))
        {
            in_section = (strcasecmp(name, lpAppName) == 0);
            if (in_section) { found_section = 1; insert_at = i + 1; }
        }
        else if (in_section && *trim(strcpy(line, lines[i])) != '\0')
            insert_at = i + 1;
    }
    in_section = 0;
    for (i = 0; i < count; i++)
    {
        if (is_section(lines[i], name, sizeof name))
            in_section = (strcasecmp(name, lpAppName) == 0);
        else if (in_section && !written && is_key(lines[i], lpKeyName, NULL, 0))
        {
            fprintf(fp, "%s=%s\n", lpKeyName, lpString);
            written = 1;
            continue;
        }
        fputs(lines[i], fp);
        if (lines[i][strlen(lines[i]) - 1] != '\n') fputc('\n', fp);
        if (found_section && !written && i + 1 == insert_at)
        {
            fprintf(fp, "%s=%s\n", lpKeyName, lpString);
            written = 1;
        }
    }
    if (!written)
        fprintf(fp, "[%s]\n%s=%s\n", lpAppName, lpKeyName, lpString);
    for (i = 0; i < count; i++) free(lines[i]);
    free(lines);
    return fclose(fp) == 0 ? 1 : 0;
}
