// Stands in for the native zalraLixRelease library: CwString, StringList and ByteArray, on QString and QByteArray.
#include "values.h"

UPCAST(CwString)
DELETE(CwString)
EXP void* CSharp_new_CwString__SWIG_0() { return new CwString; }
EXP void* CSharp_CwString_toByteArray(void* p) { return handle(std::make_shared<ByteArrayImp>(str(p).toUtf8())); }
EXP void* CSharp_CwString_fromByteArray(void* bytes) {
  auto b = as<ByteArrayImp>(bytes);
  return new CwString(b ? QString::fromUtf8(b->data) : QString());
}

UPCAST(ByteArray)
DELETE(ByteArray)
INVALID(ByteArray)
EXP void* CSharp_new_ByteArray__SWIG_2() { return handle(std::make_shared<ByteArrayImp>()); }
// Returns the array itself.
EXP void* CSharp_ByteArray_append__SWIG_1(void* p, unsigned char c) {
  raw<ByteArrayImp>(p)->data.append((char)c);
  return p;
}
EXP unsigned char CSharp_ByteArray_get(void* p, unsigned int i) {
  auto b = raw<ByteArrayImp>(p);
  if (i >= (unsigned)b->data.size()) {
    raise(ERR_INDEX, "ByteArray index out of range");
    return 0;
  }
  return b->data[i];
}
