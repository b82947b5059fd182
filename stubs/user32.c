/* Stand-in for Windows' user32.dll (the window manager), built as libuser32.so next to
   ErpElratra.exe so that Mono finds it for [DllImport("user32.dll")]. A console program under
   Mono has no window: there is nothing to show, hide or find. */
#include <stddef.h>

int ShowWindow(void *hWnd, int nCmdShow)
{
    return 0;
}

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    return NULL;
}
