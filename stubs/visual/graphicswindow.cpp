// Stands in for the native cwVisualDotNetRelease library: GraphicsWindow is a plain stand-in that opens no window;
// it stores its settings and reads them back. GraphicsWindowData is the platform data of a window to embed into.
#include "window.h"

static GraphicsWindowImp* win(void* p) {
  static GraphicsWindowImp none;  // what an invalid handle reads as; its changes are dropped
  GraphicsWindowImp* w = raw<GraphicsWindowImp>(p);
  return w ? w : &(none = GraphicsWindowImp());
}
// A rectangle with a negative width or height is not taken.
static bool setRectangle(GraphicsWindowImp* w, int x, int y, int width, int height) {
  if (width < 0 || height < 0) return false;
  w->x = x, w->y = y, w->width = width, w->height = height;
  return true;
}
static void* make(int x, int y, int width = DEFAULT_WIDTH, int height = DEFAULT_HEIGHT) {
  auto w = std::make_shared<GraphicsWindowImp>();
  setRectangle(w.get(), x, y, width, height);
  return handle(w);
}

UPCAST(GraphicsWindow)
DELETE(GraphicsWindow)
INVALID(GraphicsWindow)
EXP void* CSharp_new_GraphicsWindow__SWIG_0(void* r) { return castHandle<GraphicsWindowImp>(r); }
EXP void* CSharp_new_GraphicsWindow__SWIG_1() { return make(0, 0); }
EXP void* CSharp_new_GraphicsWindow__SWIG_2(int x, int y, int width, int height, void* data) { return make(x, y, width, height); }
EXP void* CSharp_new_GraphicsWindow__SWIG_3(int x, int y, int width, int height) { return make(x, y, width, height); }
EXP void* CSharp_new_GraphicsWindow__SWIG_4(int x, int y, int width) { return make(x, y, width); }
EXP void* CSharp_new_GraphicsWindow__SWIG_5(int x, int y) { return make(x, y); }
EXP void CSharp_GraphicsWindow_realize(void* p) { win(p)->realized = true; }
EXP int CSharp_GraphicsWindow_getPosX(void* p) { return win(p)->x; }
EXP cbool CSharp_GraphicsWindow_setPosX(void* p, int v) { return setRectangle(win(p), v, win(p)->y, win(p)->width, win(p)->height); }
EXP int CSharp_GraphicsWindow_getPosY(void* p) { return win(p)->y; }
EXP cbool CSharp_GraphicsWindow_setPosY(void* p, int v) { return setRectangle(win(p), win(p)->x, v, win(p)->width, win(p)->height); }
EXP int CSharp_GraphicsWindow_getWidth(void* p) { return win(p)->width; }
EXP cbool CSharp_GraphicsWindow_setWidth(void* p, int v) { return setRectangle(win(p), win(p)->x, win(p)->y, v, win(p)->height); }
EXP int CSharp_GraphicsWindow_getHeight(void* p) { return win(p)->height; }
EXP cbool CSharp_GraphicsWindow_setHeight(void* p, int v) { return setRectangle(win(p), win(p)->x, win(p)->y, win(p)->width, v); }
EXP void CSharp_GraphicsWindow_getWindowRectangle(void* p, int* x, int* y, int* width, int* height) {
  GraphicsWindowImp* w = win(p);
  *x = w->x, *y = w->y, *width = w->width, *height = w->height;
}
EXP cbool CSharp_GraphicsWindow_setWindowRectangle(void* p, int x, int y, int width, int height) {
  return setRectangle(win(p), x, y, width, height);
}
EXP void CSharp_GraphicsWindow_setWindowName(void* p, void* name) { win(p)->name = str(name); }
EXP cbool CSharp_GraphicsWindow_getWindowDecorationEnabled(void* p) { return win(p)->decoration; }
EXP void CSharp_GraphicsWindow_setWindowDecorationEnabled(void* p, cbool on) { win(p)->decoration = on; }
EXP cbool CSharp_GraphicsWindow_getResizeGripEnabled(void* p) { return win(p)->resizeGrip; }
EXP void CSharp_GraphicsWindow_setResizeGripEnabled(void* p, cbool on) { win(p)->resizeGrip = on; }
EXP cbool CSharp_GraphicsWindow_getVerticalSyncEnabled(void* p) { return win(p)->vsync; }
EXP void CSharp_GraphicsWindow_setVerticalSyncEnabled(void* p, cbool on) { win(p)->vsync = on; }
EXP cbool CSharp_GraphicsWindow_getUseCursorEnabled(void* p) { return win(p)->cursor; }
EXP void CSharp_GraphicsWindow_setUseCursorEnabled(void* p, cbool on) { win(p)->cursor = on; }
EXP void CSharp_GraphicsWindow_setFullScreenEnabled(void* p, cbool on) { win(p)->fullScreen = on; }
EXP cbool CSharp_GraphicsWindow_getFullScreenEnabled(void* p) { return win(p)->fullScreen; }
// Without a screen there is no multisampled or stereo visual.
EXP cbool CSharp_GraphicsWindow_isAntiAliasingSupported(void* p) { return false; }
EXP void CSharp_GraphicsWindow_setAntiAliasingQuality(void* p, int quality) { win(p)->antiAliasingQuality = quality; }
EXP int CSharp_GraphicsWindow_getAntiAliasingQuality(void* p) { return win(p)->antiAliasingQuality; }
EXP void CSharp_GraphicsWindow_setAntiAliasingEnabled(void* p, cbool on) { win(p)->antiAliasing = on; }
EXP cbool CSharp_GraphicsWindow_getAntiAliasingEnabled(void* p) { return win(p)->antiAliasing; }
EXP cbool CSharp_GraphicsWindow_isStereoImagingSupported(void* p) { return false; }
EXP void CSharp_GraphicsWindow_setStereoImagingEnabled(void* p, cbool on) { win(p)->stereo = on; }
EXP cbool CSharp_GraphicsWindow_getStereoImagingEnabled(void* p) { return win(p)->stereo; }

// ---- GraphicsWindowData: the native window it stands for, if any.

struct GraphicsWindowData {
  void* window = nullptr;
};
EXP void CSharp_delete_GraphicsWindowData(void* p) { delete (GraphicsWindowData*)p; }
EXP cbool CSharp_GraphicsWindowData_valid(void* p) { return p && ((GraphicsWindowData*)p)->window; }
