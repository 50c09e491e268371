/*
 * Stand-in for the Windows DLL calls of the demo program on Linux/Mono (not Windows code):
 * the registry's serial-port list (advapi32 RegOpenKeyA/RegEnumValueA/RegCloseKey, read by
 * FrmCreateClient.GetSerialPortNames) and the tag beep (winmm PlaySound). GReaderDemo.exe.config
 * maps the DLL names to this library with Mono's <dllmap>; the build compiles it beside the exe.
 *
 * HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\SERIALCOMM lists the serial ports Mono can open: Mono opens
 * a port name such as "COM7" as a path relative to the working directory, so each COM<n> entry there
 * (the reader stand-in's pty link, stubs/ReaderSim/start.sh --serial COM7) is one value, data "COM<n>".
 */
#include <ctype.h>
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define HKEY_LOCAL_MACHINE 0x80000002u
#define SERIALCOMM_KEY 1
#define ERROR_SUCCESS 0
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_MORE_DATA 234
#define ERROR_NO_MORE_ITEMS 259

static int is_com_port(const struct dirent *e)
{
    const char *n = e->d_name + 3;
    if (strncmp(e->d_name, "COM", 3) != 0 || *n == 0 || strlen(n) > 3)
        return 0;
    for (; *n; n++)
        if (!isdigit((unsigned char)*n))
            return 0;
    return 1;
}

/* Keys are pointer-sized, as Windows' HKEY; HKEY_LOCAL_MACHINE comes sign-extended. */
int RegOpenKeyA(intptr_t key, const char *subkey, intptr_t *result)
{
    if ((unsigned int)key != HKEY_LOCAL_MACHINE || subkey == NULL || strcasecmp(subkey, "HARDWARE\\DEVICEMAP\\SERIALCOMM") != 0)
        return ERROR_FILE_NOT_FOUND;
    *result = SERIALCOMM_KEY;
    return ERROR_SUCCESS;
}

/* The index-th value: name "\Device\Serial<index>", data "COM<n>" with its NUL; lengths in and out as Windows. */
int RegEnumValueA(intptr_t key, int index, char *name, int *name_len, int reserved, int type, char *data, int *data_len)
{
    struct dirent **list;
    int n, rc = ERROR_NO_MORE_ITEMS;
    char value[32];
    (void)reserved;
    (void)type;
    if (key != SERIALCOMM_KEY)
        return ERROR_FILE_NOT_FOUND;
    n = scandir(".", &list, is_com_port, alphasort);
    if (n < 0)
        return ERROR_NO_MORE_ITEMS;
    if (index >= 0 && index < n)
    {
        int size = (int)strlen(list[index]->d_name) + 1;
        snprintf(value, sizeof value, "\\Device\\Serial%d", index);
        if ((int)strlen(value) >= *name_len || size > *data_len)
            rc = ERROR_MORE_DATA;
        else
        {
            strcpy(name, value);
            *name_len = (int)strlen(value);
            memcpy(data, list[index]->d_name, size);
            *data_len = size;
            rc = ERROR_SUCCESS;
        }
    }
    while (n-- > 0)
        free(list[n]);
    free(list);
    return rc;
}

int RegCloseKey(intptr_t key)
{
    return key == SERIALCOMM_KEY ? ERROR_SUCCESS : ERROR_FILE_NOT_FOUND;
}

/* The sound of a read tag: the terminal's bell. */
int PlaySound(const char *sound, void *module, int flags)
{
    (void)sound;
    (void)module;
    (void)flags;
    fputc('\a', stderr);
    fflush(stderr);
    return 1;
}
