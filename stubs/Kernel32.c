/*
 * Stand-in for the two functions HyperClick II imports from Windows' Kernel32.dll, on machines
 * without Windows. Mono looks for Kernel32.dll's functions in the program itself, so this library
 * is loaded with LD_PRELOAD rather than found on LD_LIBRARY_PATH.
 */
#include <dlfcn.h>
#include <stdio.h>
#include <unistd.h>

/* Prints "beep FREQUENCY DURATION" and takes as long as the beep would. */
int Beep(unsigned frequency, unsigned duration)
{
    printf("beep %u %u\n", frequency, duration);
    fflush(stdout);
    usleep(duration * 1000);
    return 1;
}

/* NULL names the program itself. */
void *GetModuleHandleA(const char *name)
{
    return dlopen(name, RTLD_LAZY | RTLD_NOLOAD);
}
