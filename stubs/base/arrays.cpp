// Stands in for the native zalraLixRelease library: Array, DoubleArray, Double2DimArray and IndexedArrayItem.
#include "values.h"

UPCAST(Array)
DELETE(Array)
INVALID(Array)
EXP unsigned int CSharp_Array_size(void* p) {
  auto a = raw<ArrayImp>(p);
  return a ? a->size() : 0;
}
