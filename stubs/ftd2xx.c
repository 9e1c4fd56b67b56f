/* Stand-in for FTDI's D2XX driver (FTD2XX.dll) with one Enttec Open DMX USB attached, for
   machines that have neither. Each open handle keeps what the receiving end of the DMX line
   has seen since the last break, and on each FT_Write writes it to the file that OPENDMX_FRAME
   named when the device was opened, through a temporary file and a rename. Unset, frames are
   dropped. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { char *path; unsigned char *frame; unsigned length; } Device;

unsigned FT_Open(int index, Device **handle)
{
    char *path = getenv("OPENDMX_FRAME");
    if (index != 0)
        return 2; /* FT_DEVICE_NOT_FOUND */
    *handle = calloc(1, sizeof(Device));
    (*handle)->path = path ? strdup(path) : NULL;
    return 0;
}

unsigned FT_SetBaudRate(Device *h, unsigned baudRate) { return 0; }
unsigned FT_SetDataCharacteristics(Device *h, unsigned char wordLength, unsigned char stopBits, unsigned char parity) { return 0; }
unsigned FT_SetFlowControl(Device *h, unsigned short flowControl, unsigned char xon, unsigned char xoff) { return 0; }
unsigned FT_ClrRts(Device *h) { return 0; }
unsigned FT_Purge(Device *h, unsigned mask) { return 0; }
unsigned FT_SetBreakOff(Device *h) { return 0; }

unsigned FT_SetBreakOn(Device *h)
{
    h->length = 0;
    return 0;
}

unsigned FT_Write(Device *h, const unsigned char *buffer, unsigned count, unsigned *written)
{
    h->frame = realloc(h->frame, h->length + count);
    memcpy(h->frame + h->length, buffer, count);
    h->length += count;
    *written = count;
    if (h->path)
    {
        char temporary[4096];
        FILE *file;
        snprintf(temporary, sizeof temporary, "%s.tmp", h->path);
        if ((file = fopen(temporary, "wb")))
        {
            fwrite(h->frame, 1, h->length, file);
            fclose(file);
            rename(temporary, h->path);
        }
    }
    return 0;
}
