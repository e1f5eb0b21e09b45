/*
 * Stand-in for the Win32 functions 002_imageVSform calls under Mono: gdi32.dll's SelectObject,
 * DeleteObject and BitBlt, and User32.dll's SendMessage. imageVSform.dll.config maps both DLL
 * names to this library.
 *
 * Under Mono, Graphics.GetHdc() hands out libgdiplus's graphics pointer and Bitmap.GetHbitmap()
 * a new libgdiplus bitmap, so the drawing is done by libgdiplus. SendMessage hands the message
 * to System.Windows.Forms's own dispatch through the embedding API the mono executable exports.
 */
#include <stdint.h>

/* libgdiplus */
int GdipGetDC(void *graphics, void **hdc);
int GdipReleaseDC(void *graphics, void *hdc);
int GdipDrawImagePointRectI(void *graphics, void *image, int x, int y, int srcx, int srcy, int srcwidth, int srcheight, int srcUnit);
int GdipFlush(void *graphics, int intention);
int GdipDisposeImage(void *image);

/* mono embedding API */
void *mono_image_loaded(const char *name);
void *mono_class_from_name(void *image, const char *name_space, const char *name);
void *mono_class_get_method_from_name(void *klass, const char *name, int param_count);
void *mono_runtime_invoke(void *method, void *obj, void **params, void **exc);
void *mono_object_unbox(void *obj);

#define UnitPixel 2

/* Which bitmap is selected into which DC. */
static struct { void *hdc, *obj; } selected[16];

void *SelectObject(void *hdc, void *obj)
{
    int i, free = -1;
    void *old;
    for (i = 0; i < 16; i++)
    {
        if (selected[i].hdc == hdc)
            break;
        if (free < 0 && selected[i].hdc == 0)
            free = i;
    }
    if (i == 16)
    {
        if (free < 0)
            return 0;
        i = free;
        selected[i].hdc = hdc;
        selected[i].obj = 0;
    }
    old = selected[i].obj;
    selected[i].obj = obj;
    return old;
}

int DeleteObject(void *obj)
{
    return obj != 0 && GdipDisposeImage(obj) == 0;
}

/* Copies the bitmap selected into hdcSrc onto the graphics behind hdcDest. That graphics has its
   HDC out, which libgdiplus counts as busy, so the HDC is given back for the draw and taken again.
   The control asks only for SRCCOPY, which is what this does. */
int BitBlt(void *hdcDest, int x, int y, int width, int height, void *hdcSrc, int xSrc, int ySrc, int rop)
{
    int i, ok;
    void *hdc;
    for (i = 0; i < 16; i++)
        if (selected[i].hdc == hdcSrc)
            break;
    if (i == 16 || selected[i].obj == 0)
        return 0;
    GdipReleaseDC(hdcDest, hdcDest);
    ok = GdipDrawImagePointRectI(hdcDest, selected[i].obj, x, y, xSrc, ySrc, width, height, UnitPixel) == 0;
    GdipFlush(hdcDest, 0);
    GdipGetDC(hdcDest, &hdc);
    return ok;
}

/* Delivers the message at once to the window's procedure, as Windows does, through
   XplatUI.SendMessage(IntPtr hWnd, Msg message, IntPtr wParam, IntPtr lParam). */
int SendMessage(int hWnd, int Msg, int wParam, void *lParam)
{
    static void *send;
    intptr_t hwnd = hWnd, wparam = wParam, lparam = (intptr_t)lParam;
    void *args[4] = { &hwnd, &Msg, &wparam, &lparam };
    void *exc = 0, *ret;
    if (send == 0)
        send = mono_class_get_method_from_name(
            mono_class_from_name(mono_image_loaded("System.Windows.Forms"), "System.Windows.Forms", "XplatUI"),
            "SendMessage", 4);
    ret = mono_runtime_invoke(send, 0, args, &exc);
    return ret != 0 && exc == 0 ? (int)*(intptr_t *)mono_object_unbox(ret) : 0;
}
