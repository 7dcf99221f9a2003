/*
 * Stand-in for DeleteObject of Windows' gdi32.dll: the program releases with it the logo bitmap
 * that LoadImageW (stubs/user32) returns, once Image.FromHbitmap has copied it. That bitmap is a
 * libgdiplus image, so it is released with libgdiplus.
 */

/* libgdiplus (only what is used here) */
int GdipDisposeImage(void *image);

int DeleteObject(void *object)
{
    return object != 0 && GdipDisposeImage(object) == 0;
}
