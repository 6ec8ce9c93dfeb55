// Stands in for the native zalraLixRelease library: RefObject names, user values, persistence and clone.
#include "options.h"
#include "values.h"

static const RefObjectImp& obj(void* p) {
  static const RefObjectImp none;
  auto o = raw<RefObjectImp>(p);
  return o ? *o : none;
}
static int userIndex(const RefObjectImp& o, const QString& key) {
  for (int i = 0; i < o.userValues.size(); i++)
    if (o.userValues[i].first == key) return i;
  return -1;
}
static bool userInRange(void* p, unsigned int ix) {
  if (ix < (unsigned)obj(p).userValues.size()) return true;
  raise(ERR_INDEX, "user value index out of range");
  return false;
}
// Plain XML text or its qCompress form; an invalid object when it does not parse.
static void* fromBytes(QByteArray data) {
  if (!data.trimmed().startsWith('<')) data = qUncompress(data);
  return handle(objectFromXml(data));
}

EXP void* CSharp_new_RefObject() { return handle(std::make_shared<RefObjectImp>()); }
EXP void* CSharp_RefObject_getClassId(void* p) { return new CwString(obj(p).classId()); }
EXP char* CSharp_RefObject_getClassName(void* p) { return dupStr(obj(p).classId()); }
EXP void CSharp_RefObject_setName(void* p, void* name) {
  if (auto o = raw<RefObjectImp>(p)) o->name = str(name);
}
EXP void* CSharp_RefObject_getName(void* p) { return new CwString(obj(p).name); }
EXP void* CSharp_RefObject_getDisplayName(void* p) { return new CwString(obj(p).displayName()); }

// User values keep their order; a value is stored as a deep copy and handed out as one.
EXP void CSharp_RefObject_addOrUpdateUserValue(void* p, void* key, void* value) {
  auto o = raw<RefObjectImp>(p);
  if (!o) return;
  auto v = copyVariant(raw<VariantImp>(value) ? *raw<VariantImp>(value) : VariantImp());
  int i = userIndex(*o, str(key));
  if (i < 0) o->userValues.append({str(key), v});
  else o->userValues[i].second = v;
}
EXP void CSharp_RefObject_removeUserValue(void* p, void* key) {
  auto o = raw<RefObjectImp>(p);
  int i = o ? userIndex(*o, str(key)) : -1;
  if (i >= 0) o->userValues.removeAt(i);
}
EXP void* CSharp_RefObject_getUserValue__SWIG_0(void* p, void* key) {
  int i = userIndex(obj(p), str(key));
  return handle(i < 0 ? std::make_shared<VariantImp>() : copyVariant(*obj(p).userValues[i].second));
}
EXP unsigned int CSharp_RefObject_getNumUserValues(void* p) { return obj(p).userValues.size(); }
EXP void* CSharp_RefObject_getUserValueKey(void* p, unsigned int ix) {
  return userInRange(p, ix) ? new CwString(obj(p).userValues[ix].first) : nullptr;
}
EXP void* CSharp_RefObject_getUserValue__SWIG_1(void* p, unsigned int ix) {
  return userInRange(p, ix) ? handle(copyVariant(*obj(p).userValues[ix].second)) : nullptr;
}

EXP cbool CSharp_RefObject_saveToFile__SWIG_0(void* p, void* path, cbool compressed) {
  return saveObject(str(path), obj(p), compressed);
}
EXP cbool CSharp_RefObject_saveToFile__SWIG_1(void* p, void* path) { return saveObject(str(path), obj(p), false); }
// The option string's word "compressed" asks for the compressed form.
EXP cbool CSharp_RefObject_saveToFile__SWIG_2(void* p, void* path, void* options) {
  auto o = raw<OptionsImp>(options);
  return saveObject(str(path), obj(p), o && o->hasOption("compressed"));
}
// A relative path is also looked for in the options' locations and database paths.
EXP void* CSharp_RefObject_loadFromFile__SWIG_0(void* path, void* options) {
  auto o = raw<OptionsImp>(options);
  return handle(loadObject(o ? o->findFile(str(path)) : str(path)));
}
EXP void* CSharp_RefObject_loadFromFile__SWIG_1(void* path) { return handle(loadObject(str(path))); }
// The marshalled text is whole and NUL-terminated; size counts C# characters, not its UTF-8 bytes.
EXP void* CSharp_RefObject_loadFromXml__SWIG_0(const char* xml, int64_t size) { return fromBytes(QByteArray(xml)); }
EXP void* CSharp_RefObject_loadFromXml__SWIG_1(void* path) { return handle(loadObject(str(path))); }
// Ascii is the XML text; binary is its qCompress form.
EXP void* CSharp_RefObject_serialize__SWIG_0(void* p, cbool ascii) {
  QByteArray xml = objectToXml(obj(p));
  return handle(std::make_shared<ByteArrayImp>(ascii ? xml : qCompress(xml)));
}
EXP void* CSharp_RefObject_serialize__SWIG_1(void* p) { return CSharp_RefObject_serialize__SWIG_0(p, false); }
EXP void* CSharp_RefObject_deserialize(void* bytes) {
  auto b = raw<ByteArrayImp>(bytes);
  return fromBytes(b ? b->data : QByteArray());
}
EXP void* CSharp_RefObject_clone(void* p) {
  auto o = raw<RefObjectImp>(p);
  return handle(o ? cloneObject(*o) : nullptr);
}
