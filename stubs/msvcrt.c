/* Stand-in for the two msvcrt.dll functions the program imports (memmove_s and
   _invalid_parameter_noinfo), built into libmsvcrt.so and mapped by App.config's dllmap. */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

void _invalid_parameter_noinfo(void)
{
    /* The default handler: report and end the process. */
    fputs("Invalid parameter passed to a C runtime function.\n", stderr);
    abort();
}

int memmove_s(void *dest, unsigned int destSize, const void *src, unsigned int count)
{
    if (count == 0)
        return 0;
    if (dest == NULL || src == NULL || destSize < count)
    {
        _invalid_parameter_noinfo();
        return EINVAL;
    }
    memmove(dest, src, count);
    return 0;
}
