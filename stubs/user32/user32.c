/*
 * Stand-in for LoadImageW of Windows' user32.dll: the program loads its logo (bitmap resource
 * 100) with it to print at the top of the settings sheet. There is no such resource here, so it
 * returns a blank placeholder bitmap made with libgdiplus, which Mono's Image.FromHbitmap takes
 * as the handle.
 */
#include <stddef.h>

/* libgdiplus (only what is used here) */
int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);

#define PIXEL_FORMAT_32BPP_ARGB 0x26200A
#define PLACEHOLDER_WIDTH 610
#define PLACEHOLDER_HEIGHT 120

void *LoadImageW(void *instance, const void *name, unsigned int type, int cx, int cy, unsigned int load)
{
    void *bitmap = NULL;
    (void)instance;
    (void)name;
    (void)type;
    (void)load;
    if (GdipCreateBitmapFromScan0(cx > 0 ? cx : PLACEHOLDER_WIDTH, cy > 0 ? cy : PLACEHOLDER_HEIGHT, 0,
                                  PIXEL_FORMAT_32BPP_ARGB, NULL, &bitmap) != 0)
        return NULL;
    return bitmap;
}
