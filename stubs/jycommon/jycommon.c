/* Stand-in for jycommon.exe, the FreeNFS server the manager starts and waits for by process
   name. It serves nothing: it only stays up until it is killed (exits cleanly on SIGTERM). */
#include <signal.h>
#include <stdlib.h>
#include <unistd.h>

static void on_term(int sig)
{
    (void)sig;
    _exit(0);
}

int main(void)
{
    signal(SIGTERM, on_term);
    for (;;)
    {
        pause();
    }
    return 0;
}
