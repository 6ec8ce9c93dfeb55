// Stands in for the native zalraLixRelease library: persistence of the array family and string lists.
#include "values.h"

static RegisterClass arrayClass("Array", [] { return std::make_shared<ArrayImp>(); });
static RegisterClass byteArrayClass("ByteArray", [] { return std::make_shared<ByteArrayImp>(); });
static RegisterClass doubleArrayClass("DoubleArray", [] { return std::make_shared<DoubleArrayImp>(); });
static RegisterClass double2DimArrayClass("Double2DimArray", [] { return std::make_shared<Double2DimArrayImp>(); });
static RegisterClass stringListClass("StringList", [] { return std::make_shared<StringListImp>(); });

void ArrayImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("dim", QString("%1 %2").arg(dim1).arg(dim2));
  for (auto& i : items) writeVariant(w, "item", *i);
}

void ArrayImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("dim")) {
    QStringList d = r.readElementText().split(' ');
    dim1 = d.value(0).toInt();
    dim2 = d.value(1).toInt();
  } else if (r.name() == QLatin1String("item")) {
    items.append(readVariant(r));
  } else {
    RefObjectImp::readField(r);
  }
}

void ByteArrayImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("bytes", data.toHex());
}

void ByteArrayImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("bytes")) data = QByteArray::fromHex(r.readElementText().toLatin1());
  else RefObjectImp::readField(r);
}

void DoubleArrayImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("dim", QString("%1 %2").arg(dim1).arg(dim2));
  QStringList values;
  for (double d : data) values << QString::number(d, 'g', 17);
  w.writeTextElement("doubles", values.join(' '));
}

void DoubleArrayImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("doubles")) {
    data.clear();
    for (const QString& s : r.readElementText().split(' ', Qt::SkipEmptyParts)) data.append(s.toDouble());
  } else {
    ArrayImp::readField(r);
  }
}

void StringListImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  for (const QString& s : list) w.writeTextElement("string", s);
}

void StringListImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("string")) list.append(r.readElementText());
  else RefObjectImp::readField(r);
}
