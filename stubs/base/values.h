// Stands in for the native zalraLixRelease library: the array family and string lists that several areas share.
#pragma once
#include "core.h"
#include <QByteArray>
#include <QVector>
#include <map>

enum VariantType { V_BOOL = 1, V_INT = 2, V_DOUBLE = 6, V_STRING = 10, V_STRINGLIST = 11, V_BYTEARRAY = 12,
                   V_UCHAR = 134, V_REFOBJECT = 180, V_DOUBLEARRAY = 181, V_DOUBLE2DIMARRAY = 183 };

// Array: items seen as CwVariants, also as dim1 x dim2 (row ix, column iy at ix * dim2 + iy).
// The typed arrays keep their own storage and answer the same item calls.
struct ArrayImp : RefObjectImp {
  QList<std::shared_ptr<VariantImp>> items;
  int dim1 = 0, dim2 = 0;
  ArrayImp() {}
  ArrayImp(const ArrayImp& o) : RefObjectImp(o), dim1(o.dim1), dim2(o.dim2) {
    for (auto& i : o.items) items.append(copyVariant(*i));
  }
  const char* classId() const override { return "Array"; }
  virtual int size() const { return items.size(); }
  virtual VariantImp item(int i) const { return *items[i]; }
  virtual void setItem(int i, const VariantImp& v) { items[i] = copyVariant(v); }
  virtual void insertItem(int i, const VariantImp& v) { items.insert(i, copyVariant(v)); }
  virtual void eraseItem(int i) { items.removeAt(i); }
  virtual void resize(int n) {
    while (items.size() > n) items.removeLast();
    while (items.size() < n) items.append(std::make_shared<VariantImp>());
  }
  void resize2d(int d1, int d2) {
    resize(d1 * d2);
    dim1 = d1;
    dim2 = d2;
  }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct ByteArrayImp : ArrayImp {
  QByteArray data;
  ByteArrayImp(const QByteArray& d = QByteArray()) : data(d) {}
  const char* classId() const override { return "ByteArray"; }
  int size() const override { return data.size(); }
  VariantImp item(int i) const override { return VariantImp(V_UCHAR, QVariant::fromValue((uchar)data[i])); }
  void setItem(int i, const VariantImp& v) override { data[i] = (char)v.v.toUInt(); }
  void insertItem(int i, const VariantImp& v) override { data.insert(i, (char)v.v.toUInt()); }
  void eraseItem(int i) override { data.remove(i, 1); }
  void resize(int n) override { data.resize(n); }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct DoubleArrayImp : ArrayImp {
  QVector<double> data;
  const char* classId() const override { return "DoubleArray"; }
  int size() const override { return data.size(); }
  VariantImp item(int i) const override { return VariantImp(V_DOUBLE, data[i]); }
  void setItem(int i, const VariantImp& v) override { data[i] = v.v.toDouble(); }
  void insertItem(int i, const VariantImp& v) override { data.insert(i, v.v.toDouble()); }
  void eraseItem(int i) override { data.remove(i); }
  void resize(int n) override { data.resize(n); }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct Double2DimArrayImp : DoubleArrayImp {
  const char* classId() const override { return "Double2DimArray"; }
};

struct StringListImp : RefObjectImp {
  QStringList list;
  std::map<int, CwString> views;  // what StringList.at hands out
  StringListImp(const QStringList& l = QStringList()) : list(l) {}
  const char* classId() const override { return "StringList"; }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
