// Stands in for the native cwVisualDotNetRelease library: the stored settings of a GraphicsWindow (no window opens).
#pragma once
#include "core.h"

// Size of a window built without one, and of a camera's viewport while it has no window.
enum { DEFAULT_WIDTH = 800, DEFAULT_HEIGHT = 600 };

struct GraphicsWindowImp : Imp {
  int x = 0, y = 0, width = DEFAULT_WIDTH, height = DEFAULT_HEIGHT;
  QString name;
  bool decoration = true, resizeGrip = true, vsync = true, cursor = true, fullScreen = false;
  bool antiAliasing = false, stereo = false, realized = false;
  int antiAliasingQuality = -1;  // ANTIALIASING_QUALITY_UNSPECIFIED
};
