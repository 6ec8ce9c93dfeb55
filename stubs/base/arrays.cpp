// Stands in for the native zalraLixRelease library: Array, DoubleArray, Double2DimArray and IndexedArrayItem.
#include "values.h"
#include "geometry.h"

// A null CwVariant argument reaches us as a zero handle and counts as an invalid value.
static VariantImp value(void* p) {
  auto v = as<VariantImp>(p);
  return v ? *v : VariantImp();
}
static Referenced* newVariant(const VariantImp& v) { return handle(copyVariant(v)); }

// The 2-D view: the stored dimensions while they still cover every item, else one column.
static QPair<int, int> dims(const ArrayImp& a) {
  return a.dim1 * a.dim2 == a.size() ? qMakePair(a.dim1, a.dim2) : qMakePair(a.size(), 1);
}

// Raises an index error unless ix < size + extra.
static ArrayImp* checked(void* p, unsigned ix, int extra = 0) {
  ArrayImp* a = raw<ArrayImp>(p);
  if (a && ix < (unsigned)(a->size() + extra)) return a;
  raise(ERR_INDEX, "Array index out of range");
  return nullptr;
}

// Becomes d1 x d2, keeping the items that lie inside both shapes and filling the others with fill.
static void reshape(ArrayImp& a, int d1, int d2, const VariantImp& fill) {
  QPair<int, int> old = dims(a);
  QList<VariantImp> items;
  for (int i = 0; i < a.size(); ++i) items.append(a.item(i));
  a.resize(d1 * d2);
  for (int i = 0; i < d1; ++i)
    for (int j = 0; j < d2; ++j)
      a.setItem(i * d2 + j, i < old.first && j < old.second ? items[i * old.second + j] : fill);
  a.dim1 = d1;
  a.dim2 = d2;
}

static bool sameValue(const VariantImp& a, const VariantImp& b) {
  if (a.type != b.type) return false;
  auto x = std::dynamic_pointer_cast<RefObjectImp>(a.obj.imp), y = std::dynamic_pointer_cast<RefObjectImp>(b.obj.imp);
  if (x || y) return x && y && objectToXml(*x) == objectToXml(*y);
  return a.v == b.v;
}

UPCAST(Array)
DELETE(Array)
INVALID(Array)
EXP void* CSharp_new_Array__SWIG_0(void* referenced) { return castHandle<ArrayImp>(referenced); }
// Takes over the implementation it is given.
EXP void* CSharp_new_Array__SWIG_1(void* imp) { return handle(std::shared_ptr<ArrayImp>((ArrayImp*)imp)); }
EXP void* CSharp_new_Array__SWIG_2() { return handle(std::make_shared<ArrayImp>()); }
EXP cbool CSharp_Array_isValid(void* p) { return raw<ArrayImp>(p) != nullptr; }
EXP unsigned int CSharp_Array_size(void* p) {
  auto a = raw<ArrayImp>(p);
  return a ? a->size() : 0;
}
EXP unsigned int CSharp_Array_length(void* p) { return CSharp_Array_size(p); }

EXP int CSharp_Array_indexOf(void* p, void* var) {
  auto a = raw<ArrayImp>(p);
  VariantImp v = value(var);
  for (int i = 0; a && i < a->size(); ++i)
    if (sameValue(a->item(i), v)) return i;
  return -1;
}
EXP cbool CSharp_Array_contains(void* p, void* var) { return CSharp_Array_indexOf(p, var) >= 0; }

EXP void CSharp_Array_resize(void* p, unsigned int n) {
  if (auto a = raw<ArrayImp>(p)) a->resize(n);
}
EXP void CSharp_Array_resize2d(void* p, void* dim, void* fill) {
  auto a = raw<ArrayImp>(p);
  if (a && dim) reshape(*a, std::max(0, val<osg::Vec2i>(dim).x()), std::max(0, val<osg::Vec2i>(dim).y()), value(fill));
}

EXP void* CSharp_Array_getItem(void* p, unsigned int ix) {
  auto a = checked(p, ix);
  return a ? newVariant(a->item(ix)) : nullptr;
}
EXP void* CSharp_Array_get2d(void* p, unsigned int ix, unsigned int iy) {
  auto a = raw<ArrayImp>(p);
  QPair<int, int> d = a ? dims(*a) : qMakePair(0, 0);
  if (ix < (unsigned)d.first && iy < (unsigned)d.second) return newVariant(a->item(ix * d.second + iy));
  raise(ERR_INDEX, "Array index out of range");
  return nullptr;
}
EXP void CSharp_Array_set(void* p, unsigned int ix, void* var) {
  if (auto a = checked(p, ix)) a->setItem(ix, value(var));
}
EXP void CSharp_Array_insert(void* p, unsigned int ix, void* var) {
  if (auto a = checked(p, ix, 1)) a->insertItem(ix, value(var));
}
EXP void CSharp_Array_erase(void* p, unsigned int ix) {
  if (auto a = checked(p, ix)) a->eraseItem(ix);
}
EXP void CSharp_Array_clear(void* p) { CSharp_Array_resize(p, 0); }

EXP void CSharp_Array_assign(void* p, void* other) {
  auto a = raw<ArrayImp>(p), b = raw<ArrayImp>(other);
  if (!a || a == b) return;
  QList<VariantImp> items;
  for (int i = 0; b && i < b->size(); ++i) items.append(b->item(i));
  a->resize(0);
  for (const VariantImp& v : items) a->insertItem(a->size(), v);
  a->dim1 = b ? b->dim1 : 0;
  a->dim2 = b ? b->dim2 : 0;
}

// Writes the array in the persistence format, so that RefObject.loadFromFile reads it back.
EXP void CSharp_Array_writeToFile(void* p, void* path) {
  auto a = raw<ArrayImp>(p);
  if (!a || !saveObject(str(path), *a, false)) raise(ERR_IO, "Array could not be written");
}

EXP void* CSharp_Array_getDim(void* p) {
  auto a = raw<ArrayImp>(p);
  QPair<int, int> d = a ? dims(*a) : qMakePair(0, 0);
  return new Vec2i(osg::Vec2i(d.first, d.second));
}

// The raw storage of the typed arrays; a plain Array of variants has none.
EXP unsigned char* CSharp_Array_startPtr(void* p) {
  if (auto b = raw<ByteArrayImp>(p)) return (unsigned char*)b->data.data();
  if (auto d = raw<DoubleArrayImp>(p)) return (unsigned char*)d->data.data();
  return nullptr;
}

// ---- DoubleArray

UPCAST(DoubleArray)
DELETE(DoubleArray)
INVALID(DoubleArray)
EXP void* CSharp_new_DoubleArray__SWIG_0(unsigned int n, double fill) {
  auto d = std::make_shared<DoubleArrayImp>();
  d->data.fill(fill, n);
  return handle(d);
}
EXP void* CSharp_new_DoubleArray__SWIG_1(unsigned int n) { return CSharp_new_DoubleArray__SWIG_0(n, 0.0); }
EXP void* CSharp_new_DoubleArray__SWIG_2() { return CSharp_new_DoubleArray__SWIG_0(0, 0.0); }

EXP double CSharp_DoubleArray_get(void* p, unsigned int ix) { return checked(p, ix) ? raw<DoubleArrayImp>(p)->data[ix] : 0.0; }
EXP void CSharp_DoubleArray_set(void* p, unsigned int ix, double d) {
  if (checked(p, ix)) raw<DoubleArrayImp>(p)->data[ix] = d;
}
EXP void CSharp_DoubleArray_append__SWIG_0(void* p, double d) {
  if (auto a = raw<DoubleArrayImp>(p)) a->data.append(d);
}
EXP void CSharp_DoubleArray_add(void* p, double d) { CSharp_DoubleArray_append__SWIG_0(p, d); }
EXP void CSharp_DoubleArray_append__SWIG_1(void* p, void* other) {
  auto a = raw<DoubleArrayImp>(p), b = raw<DoubleArrayImp>(other);
  if (a && b) a->data += QVector<double>(b->data);
}
EXP void CSharp_DoubleArray_clear(void* p) { CSharp_Array_resize(p, 0); }
EXP cbool CSharp_DoubleArray_empty(void* p) { return CSharp_Array_size(p) == 0; }

// Spaces the values evenly from the first to the last, keeping their number.
EXP void CSharp_DoubleArray_makeEquidistant(void* p) {
  auto a = raw<DoubleArrayImp>(p);
  int n = a ? a->data.size() : 0;
  for (int i = 1; i < n - 1; ++i) a->data[i] = a->data[0] + (a->data[n - 1] - a->data[0]) * i / (n - 1);
}

// ---- Double2DimArray: a DoubleArray seen as dim1 x dim2.

UPCAST(Double2DimArray)
DELETE(Double2DimArray)
INVALID(Double2DimArray)
EXP void* CSharp_new_Double2DimArray__SWIG_1(unsigned int d1, unsigned int d2) {
  auto a = std::make_shared<Double2DimArrayImp>();
  reshape(*a, d1, d2, VariantImp(V_DOUBLE, 0.0));
  return handle(a);
}
EXP void* CSharp_new_Double2DimArray__SWIG_0() { return CSharp_new_Double2DimArray__SWIG_1(0, 0); }
EXP unsigned int CSharp_Double2DimArray_dim1Size(void* p) {
  auto a = raw<ArrayImp>(p);
  return a ? dims(*a).first : 0;
}
EXP unsigned int CSharp_Double2DimArray_dim2Size(void* p) {
  auto a = raw<ArrayImp>(p);
  return a ? dims(*a).second : 0;
}
EXP void CSharp_Double2DimArray_set(void* p, unsigned int ix, unsigned int iy, double d) {
  auto a = raw<DoubleArrayImp>(p);
  if (a && ix < CSharp_Double2DimArray_dim1Size(p) && iy < CSharp_Double2DimArray_dim2Size(p))
    a->data[ix * dims(*a).second + iy] = d;
  else
    raise(ERR_INDEX, "Double2DimArray index out of range");
}
EXP void CSharp_Double2DimArray_resize(void* p, int d1, int d2) {
  auto a = raw<ArrayImp>(p);
  if (d1 < 0 || d2 < 0) raise(ERR_RANGE, "Double2DimArray size is negative");
  else if (a) reshape(*a, d1, d2, VariantImp(V_DOUBLE, 0.0));
}

// ---- IndexedArrayItem: a value at (ix, iy).

struct IndexedArrayItemImp : RefObjectImp {
  unsigned ix = 0, iy = 0;
  std::shared_ptr<VariantImp> value = std::make_shared<VariantImp>();
  const char* classId() const override { return "IndexedArrayItem"; }
  void write(QXmlStreamWriter& w) const override {
    RefObjectImp::write(w);
    w.writeTextElement("index", QString("%1 %2").arg(ix).arg(iy));
    writeVariant(w, "value", *value);
  }
  void readField(QXmlStreamReader& r) override {
    if (r.name() == QLatin1String("index")) {
      QStringList i = r.readElementText().split(' ');
      ix = i.value(0).toUInt();
      iy = i.value(1).toUInt();
    } else if (r.name() == QLatin1String("value")) {
      value = readVariant(r);
    } else {
      RefObjectImp::readField(r);
    }
  }
};
static RegisterClass indexedArrayItemClass("IndexedArrayItem", [] { return std::make_shared<IndexedArrayItemImp>(); });

UPCAST(IndexedArrayItem)
DELETE(IndexedArrayItem)
INVALID(IndexedArrayItem)
EXP void* CSharp_new_IndexedArrayItem__SWIG_2(unsigned int ix, unsigned int iy, void* var) {
  auto item = std::make_shared<IndexedArrayItemImp>();
  item->ix = ix;
  item->iy = iy;
  item->value = copyVariant(value(var));
  return handle(item);
}
EXP void* CSharp_new_IndexedArrayItem__SWIG_1(unsigned int ix, void* var) { return CSharp_new_IndexedArrayItem__SWIG_2(ix, 0, var); }
EXP void* CSharp_new_IndexedArrayItem__SWIG_0() { return CSharp_new_IndexedArrayItem__SWIG_2(0, 0, nullptr); }
EXP unsigned int CSharp_IndexedArrayItem_getIndex(void* p) {
  auto i = raw<IndexedArrayItemImp>(p);
  return i ? i->ix : 0;
}
EXP unsigned int CSharp_IndexedArrayItem_getIndex2(void* p) {
  auto i = raw<IndexedArrayItemImp>(p);
  return i ? i->iy : 0;
}
EXP void* CSharp_IndexedArrayItem_getValue(void* p) {
  auto i = raw<IndexedArrayItemImp>(p);
  return newVariant(i ? *i->value : VariantImp());
}
