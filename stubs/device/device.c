/*
 * Stand-in for the handheld's scanner and radio hardware (Decoder.dll and UnitAPI.dll on the
 * device). There is no scan engine here: a decode takes the next line of the file named by the
 * environment variable POCKETINVENTORY_SCAN_FILE and removes it from the file, or answers
 * RESULT_ERR_NODECODE when there is no such line. The radio calls only record the state asked for.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { RESULT_SUCCESS = 0, RESULT_ERR_NODECODE = 5, RESULT_ERR_PARAMETER = 9, RESULT_ERR_CANCEL = 17 };

/* DecodeOptionsStruct: six 4-byte fields. */
typedef struct { int weight, mode, range, reverse, decodeLimit, searchLimit; } DecodeOptions;

static DecodeOptions options = { 4, 0, 3, 0, 800, 400 };
static int lastDecodeTime;
static int aimerOn;
static int wlanOn;
static int bluetoothOn;

int decConnect(void) { return RESULT_SUCCESS; }

int decDisconnect(void) { return RESULT_SUCCESS; }

int decGetSetDecodeOptions(int set, int setupType, DecodeOptions *dos)
{
    if (set)
        options = *dos;
    else
        *dos = options;
    return RESULT_SUCCESS;
}

int decAimerOn(int on) { aimerOn = on; return RESULT_SUCCESS; }

int decCancelAsyncDecode(void) { return RESULT_SUCCESS; }

int decGetLastDecodeTime(int *time) { *time = lastDecodeTime; return RESULT_SUCCESS; }

/* Writes the message for a result into a UTF-16 buffer of at least 128 characters. */
int decGetErrorMessage(unsigned short *buffer, int result)
{
    const char *text;
    size_t i;
    switch (result)
    {
    case RESULT_SUCCESS: text = "Success"; break;
    case RESULT_ERR_NODECODE: text = "No barcode was decoded"; break;
    case RESULT_ERR_PARAMETER: text = "Bad function parameter"; break;
    case RESULT_ERR_CANCEL: text = "Scan cancelled"; break;
    default: text = "Scanner error"; break;
    }
    for (i = 0; text[i]; i++)
        buffer[i] = (unsigned char)text[i];
    buffer[i] = 0;
    return RESULT_SUCCESS;
}

/* Takes the first line of the scan file into line and rewrites the file without it. */
static int take_line(char *line, int size)
{
    const char *path = getenv("POCKETINVENTORY_SCAN_FILE");
    FILE *f;
    long length;
    char *content, *end;
    int n;

    if (!path || !(f = fopen(path, "rb")))
        return -1;
    fseek(f, 0, SEEK_END);
    length = ftell(f);
    fseek(f, 0, SEEK_SET);
    content = malloc(length + 1);
    length = (long)fread(content, 1, length, f);
    content[length] = 0;
    fclose(f);
    if (length == 0)
    {
        free(content);
        return -1;
    }
    end = strchr(content, '\n');
    n = end ? (int)(end - content) : (int)length;
    if (n > 0 && content[n - 1] == '\r')
        n--;
    if (n >= size)
        n = size - 1;
    memcpy(line, content, n);
    line[n] = 0;
    if ((f = fopen(path, "wb")))
    {
        if (end)
            fwrite(end + 1, 1, length - (end + 1 - content), f);
        fclose(f);
    }
    free(content);
    return n;
}

int decDecodeOnKey(int time, unsigned char *message, unsigned char *codeId, unsigned char *aimId,
                   unsigned char *modifier, int *length, int triggerKey)
{
    char line[4000];
    int n = take_line(line, sizeof line);
    if (n <= 0)
        return RESULT_ERR_NODECODE;
    memcpy(message, line, n);
    *length = n;
    lastDecodeTime = 1;
    return RESULT_SUCCESS;
}

int WLanTurnon(int on) { wlanOn = on; return 1; }

int BTTurnon(int on) { bluetoothOn = on; return 1; }
