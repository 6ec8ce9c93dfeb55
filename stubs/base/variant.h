// Stands in for the native zalraLixRelease library: the colour value a CwVariant of type Color holds.
#pragma once
#include "values.h"

enum { V_CHAR = 7, V_COLOR = 67, V_CHAR2 = 131, V_FLOAT = 135 };

// Held in VariantImp::obj and replaced, never changed in place, so copies may share it.
struct ColorImp : Imp {
  quint32 argb;
  ColorImp(quint32 c = 0xff000000) : argb(c) {}
};
