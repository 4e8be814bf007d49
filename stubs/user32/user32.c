/*
 * Stand-in for Windows' user32.dll, for running ZalroRex under Mono, where
 * [DllImport("user32.dll")] loads libuser32.so. It answers only the calls that
 * src/Tools/Win32.cs makes, from a plain text desktop file named by the
 * environment variable ZALROREX_DESKTOP, read anew on every call so that the
 * file may change while the program runs.
 *
 * One window a line, fields separated by spaces, the title last:
 *   id parent pid visible left top right bottom position minimum maximum class title
 * parent 0 makes a top-level window; the first top-level window is the one in
 * front. position, minimum and maximum are read by progress bars
 * (class msctls_progress32) alone. Lines starting with # are skipped.
 *
 * Build: gcc -shared -fPIC -o stubs/user32/libuser32.so stubs/user32/user32.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MAX_WINDOWS 256
#define PBM_GETRANGE 0x0407
#define PBM_GETPOS 0x0408

typedef struct {
    intptr_t id, parent;
    int pid, visible, left, top, right, bottom, position, minimum, maximum;
    char cls[256], title[512];
} window;

typedef int (*enum_proc)(intptr_t hwnd, intptr_t lparam);

static window windows[MAX_WINDOWS];

static int load(void)
{
    const char *path = getenv("ZALROREX_DESKTOP");
    FILE *file = path ? fopen(path, "r") : NULL;
    char line[1024];
    int count = 0;

    if (!file)
        return 0;
    while (count < MAX_WINDOWS && fgets(line, sizeof line, file)) {
        window *w = &windows[count];
        int used = 0;

        line[strcspn(line, "\r\n")] = 0;
        if (line[0] == '#')
            continue;
        if (sscanf(line, "%ld %ld %d %d %d %d %d %d %d %d %d %255s %n", &w->id, &w->parent,
                   &w->pid, &w->visible, &w->left, &w->top, &w->right, &w->bottom,
                   &w->position, &w->minimum, &w->maximum, w->cls, &used) < 12)
            continue;
        snprintf(w->title, sizeof w->title, "%s", line + used);
        count++;
    }
    fclose(file);
    return count;
}

static window *find(intptr_t hwnd)
{
    int count = load();

    for (int i = 0; i < count; i++)
        if (windows[i].id == hwnd)
            return &windows[i];
    return NULL;
}

/* Copies UTF-8 text into a UTF-16 buffer, as the W functions return it. */
static int copy_text(const char *text, uint16_t *buffer, int size)
{
    int length = 0;

    if (size <= 0)
        return 0;
    while (*text && length < size - 1) {
        unsigned char c = *text++;
        unsigned code = c;

        if (c >= 0xE0 && text[0] && text[1]) {
            code = (c & 0x0F) << 12 | (text[0] & 0x3F) << 6 | (text[1] & 0x3F);
            text += 2;
        } else if (c >= 0xC0 && text[0]) {
            code = (c & 0x1F) << 6 | (text[0] & 0x3F);
            text++;
        }
        buffer[length++] = (uint16_t) code;
    }
    buffer[length] = 0;
    return length;
}

intptr_t GetForegroundWindow(void)
{
    int count = load();

    for (int i = 0; i < count; i++)
        if (windows[i].parent == 0)
            return windows[i].id;
    return 0;
}

int IsWindowVisible(intptr_t hwnd)
{
    window *w = find(hwnd);

    return w && w->visible;
}

int GetWindowTextW(intptr_t hwnd, uint16_t *buffer, int size)
{
    window *w = find(hwnd);

    return copy_text(w ? w->title : "", buffer, size);
}

int GetClassNameW(intptr_t hwnd, uint16_t *buffer, int size)
{
    window *w = find(hwnd);

    return copy_text(w ? w->cls : "", buffer, size);
}

unsigned GetWindowThreadProcessId(intptr_t hwnd, unsigned *pid)
{
    window *w = find(hwnd);

    if (pid)
        *pid = w ? w->pid : 0;
    return w ? 1 : 0;
}

int GetWindowRect(intptr_t hwnd, int *rect)
{
    window *w = find(hwnd);

    if (!w)
        return 0;
    rect[0] = w->left;
    rect[1] = w->top;
    rect[2] = w->right;
    rect[3] = w->bottom;
    return 1;
}

intptr_t SendMessageW(intptr_t hwnd, unsigned msg, uintptr_t wparam, intptr_t lparam)
{
    window *w = find(hwnd);

    (void) lparam;
    if (!w)
        return 0;
    if (msg == PBM_GETRANGE)
        return wparam ? w->minimum : w->maximum;
    if (msg == PBM_GETPOS)
        return w->position;
    return 0;
}

int EnumWindows(enum_proc callback, intptr_t lparam)
{
    intptr_t ids[MAX_WINDOWS];
    int count = load(), found = 0;

    /* The ids are copied first, since the callback reloads the file. */
    for (int i = 0; i < count; i++)
        if (windows[i].parent == 0)
            ids[found++] = windows[i].id;
    for (int i = 0; i < found; i++)
        if (!callback(ids[i], lparam))
            break;
    return 1;
}

int EnumChildWindows(intptr_t parent, enum_proc callback, intptr_t lparam)
{
    intptr_t ids[MAX_WINDOWS];
    int count = load(), found = 0;

    /* Every descendant counts, as on Windows: walk each window's parents. */
    for (int i = 0; i < count; i++) {
        intptr_t up = windows[i].parent;

        for (int steps = 0; up != 0 && up != parent && steps < count; steps++) {
            int j = 0;

            while (j < count && windows[j].id != up)
                j++;
            up = j < count ? windows[j].parent : 0;
        }
        if (up != 0)
            ids[found++] = windows[i].id;
    }
    for (int i = 0; i < found; i++)
        if (!callback(ids[i], lparam))
            break;
    return 1;
}
