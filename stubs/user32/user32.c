/* Stand-in for user32.dll under Mono on Linux (built as libuser32.so). Only what
   DorveVio/MultiLanguage.cs calls: RegisterWindowMessage and SendNotifyMessage.
   Mono binds the exact names (no A/W suffix) and, for CharSet.Auto on Linux, passes strings
   as UTF-8 char*. */
#include <string.h>

#define MAX_MESSAGES 64
#define MAX_NAME 256

static char names[MAX_MESSAGES][MAX_NAME];
static int count;

unsigned int RegisterWindowMessage(const char *name)
{
    int i;
    for (i = 0; i < count; i++)
    {
        if (strcmp(names[i], name) == 0)
        {
            return 0xC000 + i;
        }
    }
    if (count == MAX_MESSAGES)
    {
        return 0;
    }
    strncpy(names[count], name, MAX_NAME - 1);
    return 0xC000 + count++;
}

int SendNotifyMessage(void *hWnd, unsigned int msg, void *wParam, void *lParam)
{
    (void)hWnd; (void)msg; (void)wParam; (void)lParam;
    return 1;
}
