/* Stands in for the gdi32.dll entry points the program imports. Mono's device contexts are
   GDI+ graphics, not GDI ones, so these do nothing. */

int BitBlt(void *dest, int x, int y, int width, int height, void *src, int xSrc, int ySrc, int rop)
{
    return 1;
}

/* CLR_INVALID: no pixel can be read from a device context here. */
int GetPixel(void *hdc, int x, int y)
{
    return -1;
}
