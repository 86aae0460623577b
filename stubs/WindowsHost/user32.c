/* Stands in for the user32.dll entry points the program imports. Mono's windows are not Win32
   windows, so these do nothing and give the success result. */

int SetForegroundWindow(void *hwnd)
{
    return 1;
}

int ShowWindowAsync(void *hwnd, int cmd)
{
    return 1;
}

/* No window here is known to be minimised. */
int IsIconic(void *hwnd)
{
    return 0;
}

/* WM_SETREDRAW: Mono repaints by itself; 0 is what a window returns after handling it. */
int SendMessage(void *hwnd, int msg, int wparam, int lparam)
{
    return 0;
}

int DrawFocusRect(void *hdc, const int *rect)
{
    return 1;
}
