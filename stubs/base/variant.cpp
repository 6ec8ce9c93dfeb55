// Stands in for the native zalraLixRelease library: CwVariant, one value of the kinds of CwVariant::Type.
#include "variant.h"
#include <QFile>
#include <cmath>

static const VariantImp& var(void* p) {
  static const VariantImp none;
  auto v = raw<VariantImp>(p);
  return v ? *v : none;
}
template <class T> static void* newVar(T value, int type) {
  return handle(std::make_shared<VariantImp>(type, QVariant::fromValue(value)));
}
// Array and list kinds hold their own copy of the argument; a RefObject is held by reference.
static void* newObjectVar(int type, void* h, bool copy = true) {
  auto v = std::make_shared<VariantImp>(type, QVariant());
  auto o = as<RefObjectImp>(h);
  v->obj.imp = o && copy ? cloneObject(*o) : o;
  return handle(v);
}
static std::shared_ptr<Imp> emptyObject(int type) {
  switch (type) {
    case V_STRINGLIST: return std::make_shared<StringListImp>();
    case V_BYTEARRAY: return std::make_shared<ByteArrayImp>();
    case V_DOUBLEARRAY: return std::make_shared<DoubleArrayImp>();
    case V_DOUBLE2DIMARRAY: return std::make_shared<Double2DimArrayImp>();
    case V_COLOR: return std::make_shared<ColorImp>();
  }
  return nullptr;
}

UPCAST(CwVariant)
DELETE(CwVariant)
EXP void* CSharp_new_CwVariant__SWIG_0() { return handle(std::make_shared<VariantImp>()); }
// A shallow copy shares the array, list or object the value holds; a deep one copies it too.
EXP void* CSharp_new_CwVariant__SWIG_1(void* other, cbool shallow) {
  return handle(shallow ? std::make_shared<VariantImp>(var(other)) : copyVariant(var(other)));
}
EXP void* CSharp_new_CwVariant__SWIG_2(void* other) { return CSharp_new_CwVariant__SWIG_1(other, false); }
EXP void* CSharp_new_CwVariant__SWIG_3(char c) { return newVar(c, V_CHAR2); }
EXP void* CSharp_new_CwVariant__SWIG_4(unsigned char c) { return newVar(c, V_UCHAR); }
EXP void* CSharp_new_CwVariant__SWIG_5(cbool b) { return newVar((bool)b, V_BOOL); }
EXP void* CSharp_new_CwVariant__SWIG_6(int i) { return newVar(i, V_INT); }
EXP void* CSharp_new_CwVariant__SWIG_7(unsigned int i) { return newVar(i, 3); }
EXP void* CSharp_new_CwVariant__SWIG_8(short s) { return newVar(s, 130); }
EXP void* CSharp_new_CwVariant__SWIG_9(unsigned short s) { return newVar(s, 133); }
EXP void* CSharp_new_CwVariant__SWIG_10(double d) { return newVar(d, V_DOUBLE); }
EXP void* CSharp_new_CwVariant__SWIG_11(float f) { return newVar(f, V_FLOAT); }
EXP void* CSharp_new_CwVariant__SWIG_12(const char* s) { return newVar(qs(s), V_STRING); }
EXP void* CSharp_new_CwVariant__SWIG_13(void* list) { return newObjectVar(V_STRINGLIST, list); }
EXP void* CSharp_new_CwVariant__SWIG_14(void* bytes) { return newObjectVar(V_BYTEARRAY, bytes); }
EXP void* CSharp_new_CwVariant__SWIG_15(void* array) { return newObjectVar(V_DOUBLEARRAY, array); }
EXP void* CSharp_new_CwVariant__SWIG_16(void* array) { return newObjectVar(V_DOUBLE2DIMARRAY, array); }
EXP void* CSharp_new_CwVariant__SWIG_17(void* object) { return newObjectVar(V_REFOBJECT, object, false); }
EXP void* CSharp_new_CwVariant__SWIG_18(void* color) {
  auto v = std::make_shared<VariantImp>(V_COLOR, QVariant());
  v->obj.imp = std::make_shared<ColorImp>(color ? ((ColorImp*)color)->argb : 0xff000000);
  return handle(v);
}
// An empty value of the given type.
EXP void* CSharp_new_CwVariant__SWIG_19(int type) {
  int meta = type >= 129 && type <= 135 ? type - 97 : type;
  auto v = std::make_shared<VariantImp>(type, QVariant());
  v->obj.imp = emptyObject(type);
  if (!v->obj.imp && type < 180) v->v = QVariant(meta, nullptr);
  return handle(v);
}

EXP void CSharp_CwVariant_updateValue(void* p, void* value) {
  auto v = raw<VariantImp>(p);
  if (!v) return;
  auto c = copyVariant(var(value));
  v->type = c->type;
  v->v = c->v;
  v->obj.imp = c->obj.imp;
}
EXP cbool CSharp_CwVariant_setValueFromString(void* p, void* s) {
  auto v = raw<VariantImp>(p);
  return v && variantFromString(*v, str(s));
}
EXP int CSharp_CwVariant_getType(void* p) { return var(p).type; }
EXP cbool CSharp_CwVariant_isValid(void* p) { return var(p).type != 0; }
EXP cbool CSharp_CwVariant_isNumeric(void* p) {
  int t = var(p).type;
  return (t >= V_INT && t <= V_DOUBLE) || (t >= 129 && t <= V_FLOAT && t != V_CHAR2);
}
EXP cbool CSharp_CwVariant_isByteArray(void* p) { return var(p).type == V_BYTEARRAY; }
EXP cbool CSharp_CwVariant_isDoubleArray(void* p) { return var(p).type == V_DOUBLEARRAY; }
EXP cbool CSharp_CwVariant_isDouble2DimArray(void* p) { return var(p).type == V_DOUBLE2DIMARRAY; }
EXP cbool CSharp_CwVariant_isRefObject(void* p) { return var(p).type == V_REFOBJECT; }
EXP cbool CSharp_CwVariant_isStringList(void* p) { return var(p).type == V_STRINGLIST; }
EXP cbool CSharp_CwVariant_isColor(void* p) { return var(p).type == V_COLOR; }

EXP cbool CSharp_CwVariant_toBool(void* p) { return var(p).v.toBool(); }
EXP int CSharp_CwVariant_toInt(void* p) { return var(p).v.toInt(); }
EXP void* CSharp_CwVariant_toString(void* p) { return new CwString(variantToString(var(p))); }
EXP char CSharp_CwVariant_toChar(void* p) {
  const VariantImp& v = var(p);
  if (v.type == V_CHAR2) return v.v.value<char>();
  QString s = v.v.toString();
  if (v.type == V_CHAR || v.type == V_STRING) return s.isEmpty() ? 0 : s[0].toLatin1();
  return (char)v.v.toInt();
}
// The value as a number; NaN when it is none (e.g. text that does not parse). toDouble gives 0 there.
EXP double CSharp_CwVariant_toNumber(void* p) {
  bool ok;
  double d = var(p).v.toDouble(&ok);
  return ok ? d : NAN;
}
EXP double CSharp_CwVariant_toDouble(void* p) { return var(p).v.toDouble(); }
// The bytes of a byte array, else the UTF-8 of the text form.
EXP void* CSharp_CwVariant_toByteArray(void* p) {
  auto b = std::dynamic_pointer_cast<ByteArrayImp>(var(p).obj.imp);
  return handle(std::make_shared<ByteArrayImp>(b ? b->data : variantToString(var(p)).toUtf8()));
}
EXP unsigned char CSharp_CwVariant_asUChar(void* p) { return (unsigned char)var(p).v.toUInt(); }
EXP char* CSharp_CwVariant_asString(void* p) { return dupStr(variantToString(var(p))); }

// The held array, list, object or colour, owned by the variant; an invalid handle for other kinds.
static void* held(void* p, int type) {
  static Referenced none;
  auto v = raw<VariantImp>(p);
  return v && v->type == type ? (void*)&v->obj : &none;
}
EXP void* CSharp_CwVariant_asByteArray(void* p) { return held(p, V_BYTEARRAY); }
EXP void* CSharp_CwVariant_asDoubleArray(void* p) { return held(p, V_DOUBLEARRAY); }
EXP void* CSharp_CwVariant_asDouble2DimArray(void* p) { return held(p, V_DOUBLE2DIMARRAY); }
EXP void* CSharp_CwVariant_asRefObject(void* p) { return held(p, V_REFOBJECT); }
EXP void* CSharp_CwVariant_asStringList(void* p) { return held(p, V_STRINGLIST); }
EXP void* CSharp_CwVariant_asColor(void* p) {
  auto v = raw<VariantImp>(p);
  return v && v->type == V_COLOR ? v->obj.imp.get() : nullptr;
}

// A variant file is an XML document with one <variant> element in the persistence format.
EXP cbool CSharp_CwVariant_saveToFile(void* p, const char* path) {
  QByteArray xml;
  QXmlStreamWriter w(&xml);
  w.writeStartDocument();
  writeVariant(w, "variant", var(p));
  w.writeEndDocument();
  QFile f(qs(path));
  return f.open(QIODevice::WriteOnly) && f.write(xml) == xml.size();
}
EXP void* CSharp_CwVariant_readFromFile(const char* path) {
  QFile f(qs(path));
  if (!f.open(QIODevice::ReadOnly)) return CSharp_new_CwVariant__SWIG_0();
  QXmlStreamReader r(&f);
  if (!r.readNextStartElement() || r.name() != QLatin1String("variant")) return CSharp_new_CwVariant__SWIG_0();
  auto v = readVariant(r);
  return handle(r.hasError() ? std::make_shared<VariantImp>() : v);
}
