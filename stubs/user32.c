/*
 * Stand-in for the Windows input system (user32.dll) on machines without Windows: it is not
 * Windows, and exports only the functions that HyperClick II imports from user32.
 *
 * Input: while a hook is installed, a thread follows the file named in USER32_STUB_INPUT like
 * tail -f (the lines appended after the hook was installed) and hands each line to the keyboard
 * or mouse hook as Windows would:
 *     keydown VK    keyup VK      (VK a virtual-key code, decimal or 0x hex)
 *     mousedown B   mouseup B     (B one of left, right, middle, x1, x2)
 * Output: each input sent prints one line on standard output:
 *     sent keydown VK, sent keyup VK, sent mousedown B, sent mouseup B
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define WH_KEYBOARD_LL 13
#define WH_MOUSE_LL 14
#define WM_KEYDOWN 0x100
#define WM_SYSKEYDOWN 0x104
#define LLKHF_ALTDOWN 0x20
#define LLKHF_UP 0x80
#define KEYEVENTF_KEYUP 0x2
#define VK_MENU 0x12

typedef intptr_t (*HOOKPROC)(int code, uintptr_t wParam, intptr_t lParam);
typedef struct { uint32_t vkCode, scanCode, flags, time; uintptr_t dwExtraInfo; } KBDLLHOOKSTRUCT;
typedef struct { int32_t x, y; uint32_t mouseData, flags, time; uintptr_t dwExtraInfo; } MSLLHOOKSTRUCT;

static const char *buttons[] = { "left", "right", "middle", "x1", "x2" };
/* Per button: the hook message of its press (its release is the next number), the mouse_event
 * flag of its press (its release is twice that), and its virtual-key code. */
static const unsigned pressMessage[] = { 0x201, 0x204, 0x207, 0x20B, 0x20B };
static const unsigned pressFlag[] = { 0x02, 0x08, 0x20, 0x80, 0x80 };
static const unsigned buttonVk[] = { 0x01, 0x02, 0x04, 0x05, 0x06 };

static HOOKPROC keyboardProc, mouseProc;
static unsigned char down[256];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static long generation;

static uint32_t now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (uint32_t)(t.tv_sec * 1000 + t.tv_nsec / 1000000);
}

static void set_down(unsigned vk, int isDown)
{
    down[vk] = isDown;
    /* The left and right Shift, Ctrl and Alt keys (0xA0 to 0xA5) also set the plain key. */
    if (vk >= 0xA0 && vk <= 0xA5)
        down[0x10 + (vk - 0xA0) / 2] = down[vk & ~1u] | down[vk | 1u];
}

static void feed(const char *what, const char *arg)
{
    int up = strstr(what, "up") != NULL;
    pthread_mutex_lock(&lock);
    if (!strcmp(what, "keydown") || !strcmp(what, "keyup")) {
        unsigned vk = (unsigned)strtoul(arg, NULL, strncasecmp(arg, "0x", 2) ? 10 : 16) & 0xFF;
        int alt = down[VK_MENU] || vk == VK_MENU || vk == 0xA4 || vk == 0xA5;
        KBDLLHOOKSTRUCT k = { vk, 0, (up ? LLKHF_UP : 0) | (alt ? LLKHF_ALTDOWN : 0), now(), 0 };
        if (keyboardProc)
            keyboardProc(0, (alt ? WM_SYSKEYDOWN : WM_KEYDOWN) + up, (intptr_t)&k);
        set_down(vk, !up);
    } else if (!strcmp(what, "mousedown") || !strcmp(what, "mouseup")) {
        for (int b = 0; b < 5; b++) {
            if (strcmp(arg, buttons[b]))
                continue;
            MSLLHOOKSTRUCT m = { 0, 0, b >= 3 ? (uint32_t)(b - 2) << 16 : 0, 0, now(), 0 };
            if (mouseProc)
                mouseProc(0, pressMessage[b] + up, (intptr_t)&m);
            set_down(buttonVk[b], !up);
        }
    }
    pthread_mutex_unlock(&lock);
}

/* Reads the lines appended to the file from the given offset on, while the hooks it was started
 * for are installed. The thread ends with them, so that it holds no program open. */
static void *follow(void *start)
{
    const char *path = getenv("USER32_STUB_INPUT");
    long at = ((long *)start)[0], mine = ((long *)start)[1];
    FILE *in = NULL;
    char line[128], what[16], arg[16];
    free(start);
    for (;;) {
        pthread_mutex_lock(&lock);
        int current = mine == generation;
        pthread_mutex_unlock(&lock);
        if (!current)
            break;
        if (!in && !(in = fopen(path, "r"))) {
            usleep(10000);
            continue;
        }
        /* A line is taken once its newline is there; till then it is read again. */
        fseek(in, at, SEEK_SET);
        if (!fgets(line, sizeof line, in) || !strchr(line, '\n')) {
            clearerr(in);
            usleep(10000);
            continue;
        }
        at = ftell(in);
        if (sscanf(line, "%15s %15s", what, arg) == 2)
            feed(what, arg);
    }
    if (in)
        fclose(in);
    return NULL;
}

/* Input that came before the hook is not the hook's: the thread starts at the file's end. */
void *SetWindowsHookExA(int idHook, HOOKPROC proc, void *module, unsigned threadId)
{
    (void)module, (void)threadId;
    const char *path = getenv("USER32_STUB_INPUT");
    struct stat file;
    pthread_t thread;
    pthread_mutex_lock(&lock);
    if (path && !keyboardProc && !mouseProc) {
        long *start = malloc(2 * sizeof(long));
        start[0] = stat(path, &file) ? 0 : file.st_size;
        start[1] = ++generation;
        if (!pthread_create(&thread, NULL, follow, start))
            pthread_detach(thread);
    }
    if (idHook == WH_KEYBOARD_LL)
        keyboardProc = proc;
    else if (idHook == WH_MOUSE_LL)
        mouseProc = proc;
    pthread_mutex_unlock(&lock);
    return idHook == WH_KEYBOARD_LL || idHook == WH_MOUSE_LL ? (void *)(intptr_t)idHook : NULL;
}

int UnhookWindowsHookEx(void *hook)
{
    int found = 0;
    pthread_mutex_lock(&lock);
    if (hook == (void *)WH_KEYBOARD_LL && keyboardProc)
        keyboardProc = NULL, found = 1;
    if (hook == (void *)WH_MOUSE_LL && mouseProc)
        mouseProc = NULL, found = 1;
    if (!keyboardProc && !mouseProc)
        generation++; /* the thread that follows the file ends */
    pthread_mutex_unlock(&lock);
    return found;
}

/* There is no other hook to pass the event on to. */
intptr_t CallNextHookEx(void *hook, int code, uintptr_t wParam, intptr_t lParam)
{
    (void)hook, (void)code, (void)wParam, (void)lParam;
    return 0;
}

short GetAsyncKeyState(int vk)
{
    return down[vk & 0xFF] ? (short)0x8000 : 0;
}

void keybd_event(unsigned char vk, unsigned char scan, unsigned flags, uintptr_t extra)
{
    (void)scan, (void)extra;
    printf("sent %s %u\n", flags & KEYEVENTF_KEYUP ? "keyup" : "keydown", vk);
    fflush(stdout);
}

void mouse_event(unsigned flags, int dx, int dy, unsigned data, uintptr_t extra)
{
    (void)dx, (void)dy, (void)extra;
    for (int b = 0; b < 5; b++) {
        if (b >= 3 && data != (unsigned)(b - 2))
            continue;
        if (flags & pressFlag[b])
            printf("sent mousedown %s\n", buttons[b]);
        if (flags & pressFlag[b] * 2)
            printf("sent mouseup %s\n", buttons[b]);
    }
    fflush(stdout);
}
