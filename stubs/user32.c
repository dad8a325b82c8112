/*
 * Stand-in for Windows' user32.dll (built as libuser32.so, which Mono loads for "user32.dll").
 * LockWorkStation locks nothing: it records the call as a line in the file named by
 * PCTIMEOUT_STUB_LOG, or on standard error when that is not set.
 */
#include <stdio.h>
#include <stdlib.h>

void LockWorkStation(void)
{
    const char *path = getenv("PCTIMEOUT_STUB_LOG");
    FILE *out = path ? fopen(path, "a") : stderr;
    if (out == NULL)
        return;
    fprintf(out, "LockWorkStation\n");
    if (out != stderr)
        fclose(out);
}
