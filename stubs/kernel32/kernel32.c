/*
 * Stand-in for the two ini calls of Windows' Kernel32 that BELLERO.Common.IniFile makes, for Mono
 * on Linux: GetPrivateProfileString and WritePrivateProfileString, built into libKernel32.so beside
 * JibaiUpd.exe (App.config maps Kernel32.dll onto it). Paths come with backslashes, read as '/';
 * section and key names match without regard to case.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_MAX_LEN 4096

static void unix_path(const char *in, char *out, size_t size)
{
    size_t i;
    for (i = 0; in[i] != '\0' && i + 1 < size; i++)
        out[i] = in[i] == '\\' ? '/' : in[i];
    out[i] = '\0';
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* The section a line opens ("[name]" gives name), or NULL when it opens none. */
static char *section_of(char *line)
{
    char *s = trim(line), *close;
    if (*s != '[' || (close = strchr(s, ']')) == NULL)
        return NULL;
    *close = '\0';
    return trim(s + 1);
}

/* Whether a line of the section sets the key. */
static int sets_key(const char *line, const char *key)
{
    char copy[LINE_MAX_LEN], *eq;
    strncpy(copy, line, sizeof copy - 1);
    copy[sizeof copy - 1] = '\0';
    if ((eq = strchr(copy, '=')) == NULL)
        return 0;
    *eq = '\0';
    return strcasecmp(trim(copy), key) == 0;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int size, const char *file)
{
    char path[LINE_MAX_LEN], line[LINE_MAX_LEN], copy[LINE_MAX_LEN], value[LINE_MAX_LEN];
    const char *result = def != NULL ? def : "";
    int in_section = 0, n;
    FILE *f;

    unix_path(file, path, sizeof path);
    if ((f = fopen(path, "r")) != NULL) {
        while (fgets(line, sizeof line, f) != NULL) {
            char *name;
            strcpy(copy, line);
            if ((name = section_of(copy)) != NULL) {
                in_section = strcasecmp(name, section) == 0;
            } else if (in_section && sets_key(line, key)) {
                strcpy(value, trim(strchr(line, '=') + 1));
                result = value;
                break;
            }
        }
        fclose(f);
    }
    if (size <= 0)
        return 0;
    n = (int)strlen(result);
    if (n > size - 1)
        n = size - 1;
    memcpy(buffer, result, n);
    buffer[n] = '\0';
    return n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char path[LINE_MAX_LEN], line[LINE_MAX_LEN], copy[LINE_MAX_LEN];
    char **lines = NULL;
    int count = 0, i, in_section = 0, section_end = -1, key_line = -1;
    FILE *f;

    unix_path(file, path, sizeof path);
    if ((f = fopen(path, "r")) != NULL) {
        while (fgets(line, sizeof line, f) != NULL) {
            char *name;
            line[strcspn(line, "\r\n")] = '\0';
            lines = realloc(lines, sizeof(char *) * (count + 1));
            lines[count] = strdup(line);
            strcpy(copy, line);
            if ((name = section_of(copy)) != NULL) {
                in_section = strcasecmp(name, section) == 0;
                if (in_section)
                    section_end = count + 1;
            } else if (in_section) {
                if (key_line < 0 && sets_key(line, key))
                    key_line = count;
                if (*trim(copy) != '\0')
                    section_end = count + 1;
            }
            count++;
        }
        fclose(f);
    }
    if ((f = fopen(path, "w")) == NULL)
        return 0;
    for (i = 0; i < count; i++) {
        if (i == key_line)
            fprintf(f, "%s=%s\n", key, value);
        else
            fprintf(f, "%s\n", lines[i]);
        if (key_line < 0 && i + 1 == section_end)
            fprintf(f, "%s=%s\n", key, value);
        free(lines[i]);
    }
    if (section_end < 0)
        fprintf(f, "[%s]\n%s=%s\n", section, key, value);
    free(lines);
    return fclose(f) == 0;
}
