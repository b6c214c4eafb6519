/* Stand-in for user32.dll's mouse_event (Windows' pointer input, which Mono lacks).
   Built into libuser32.so beside kinectVoice.exe, where Mono's DllImport("user32.dll") finds it.
   Writes one line a call, the flags by name and x, y, to the file named by MOUSE_FILE,
   or to standard error when that is unset. */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>

void mouse_event(uint32_t flags, uint32_t x, uint32_t y, uint32_t data, uintptr_t extra)
{
    static const char *names[] = { "LEFTDOWN", "LEFTUP", "RIGHTDOWN", "RIGHTUP" };
    const char *path = getenv("MOUSE_FILE");
    FILE *out = path ? fopen(path, "a") : stderr;
    if (!out)
        return;
    for (int i = 0; i < 4; i++)
        if (flags & (2u << i))
            fprintf(out, "%s ", names[i]);
    fprintf(out, "%u %u\n", x, y);
    if (out != stderr)
        fclose(out);
}
