// Stands in for the native zalraLixRelease library: CwVariant values as text, handed on to QVariant.
#include "variant.h"
#include <QRegularExpression>
#include <QLocale>
#include <charconv>
#include <climits>

// CwVariant::Type numbers the small kinds 129-135 after Qt 4; QMetaType numbers them 32-38.
static int metaType(int type) { return type >= 129 && type <= 135 ? type - 97 : type; }

template <class T> static T* held(const VariantImp& var) { return dynamic_cast<T*>(var.obj.imp.get()); }
static QStringList doubles(const QVector<double>& d, int from, int n) {
  QStringList out;
  for (int i = from; i < from + n; i++) out << QString::number(d[i], 'g', QLocale::FloatingPointShortest);
  return out;
}

// Text forms: lists as "a, b", bytes as hex, double arrays as "1 2", 2-D rows as "1 2; 3 4", objects as
// their XML, colours as #rrggbb (#aarrggbb when not opaque), chars as the character itself.
QString variantToString(const VariantImp& var) {
  switch (var.type) {
    case V_BOOL: return var.v.toBool() ? "true" : "false";
    case V_CHAR2: return QString(QChar::fromLatin1(var.v.value<char>()));
    case V_UCHAR: return QString::number(var.v.toUInt());
    case V_FLOAT: {
      char buf[32];
      return QString::fromLatin1(buf, std::to_chars(buf, buf + sizeof buf, var.v.toFloat()).ptr - buf);
    }
    case V_STRINGLIST: return held<StringListImp>(var) ? held<StringListImp>(var)->list.join(", ") : QString();
    case V_BYTEARRAY: return held<ByteArrayImp>(var) ? QString(held<ByteArrayImp>(var)->data.toHex()) : QString();
    case V_DOUBLEARRAY:
      return held<DoubleArrayImp>(var) ? doubles(held<DoubleArrayImp>(var)->data, 0, held<DoubleArrayImp>(var)->size()).join(' ') : QString();
    case V_DOUBLE2DIMARRAY: {
      auto a = held<DoubleArrayImp>(var);
      QStringList rows;
      for (int i = 0; a && i < a->dim1; i++) rows << doubles(a->data, i * a->dim2, a->dim2).join(' ');
      return rows.join("; ");
    }
    case V_REFOBJECT: return held<RefObjectImp>(var) ? QString::fromUtf8(objectToXml(*held<RefObjectImp>(var))) : QString();
    case V_COLOR: {
      quint32 c = held<ColorImp>(var) ? held<ColorImp>(var)->argb : 0;
      return "#" + QString::number(c >= 0xff000000 ? c & 0xffffff : c, 16).rightJustified(c >= 0xff000000 ? 6 : 8, '0');
    }
  }
  return var.v.toString();
}

static bool parseInteger(int type, const QString& t, QVariant& out) {
  bool ok;
  if (type == 3 || type == 5 || type == 132 || type == 133 || type == V_UCHAR) {
    qulonglong u = t.toULongLong(&ok), max = type == 3 ? UINT_MAX : type == 133 ? USHRT_MAX : type == V_UCHAR ? UCHAR_MAX : ULLONG_MAX;
    out = u;
    if (!ok || u > max) return false;
  } else {
    qlonglong s = t.toLongLong(&ok), max = type == V_INT ? INT_MAX : type == 130 ? SHRT_MAX : LLONG_MAX;
    out = s;
    if (!ok || s > max || s < -max - 1) return false;
  }
  return out.convert(metaType(type));
}

static bool parseDoubles(const QString& t, QVector<double>& out) {
  bool ok = true;
  for (const QString& s : t.split(QRegularExpression("[\\s,]+"), Qt::SkipEmptyParts)) {
    out.append(s.toDouble(&ok));
    if (!ok) return false;
  }
  return true;
}

static bool parseObject(int type, const QString& text, std::shared_ptr<Imp>& out) {
  QString t = text.trimmed();
  if (type == V_STRINGLIST) {
    QStringList l;
    for (const QString& s : t.split(',', Qt::SkipEmptyParts)) l << s.trimmed();
    out = std::make_shared<StringListImp>(l);
  } else if (type == V_BYTEARRAY) {
    if (!QRegularExpression("^([0-9a-fA-F]{2})*$").match(t).hasMatch()) return false;
    out = std::make_shared<ByteArrayImp>(QByteArray::fromHex(t.toLatin1()));
  } else if (type == V_DOUBLEARRAY) {
    auto a = std::make_shared<DoubleArrayImp>();
    if (!parseDoubles(t, a->data)) return false;
    out = a;
  } else if (type == V_DOUBLE2DIMARRAY) {
    auto a = std::make_shared<Double2DimArrayImp>();
    QStringList rows = t.split(';', Qt::SkipEmptyParts);
    for (const QString& row : rows) {
      int before = a->data.size();
      if (!parseDoubles(row, a->data) || (a->dim2 && a->data.size() - before != a->dim2)) return false;
      a->dim2 = a->data.size() - before;
    }
    a->dim1 = rows.size();
    out = a;
  } else if (type == V_REFOBJECT) {
    out = objectFromXml(t.toUtf8());
  } else if (type == V_COLOR) {
    bool ok;
    quint32 c = t.mid(1).toUInt(&ok, 16);
    if (!t.startsWith('#') || (t.size() != 7 && t.size() != 9)) return false;
    out = std::make_shared<ColorImp>(t.size() == 7 ? c | 0xff000000 : c);
    return ok;
  } else {
    return false;
  }
  return out != nullptr;
}

bool variantFromString(VariantImp& var, const QString& text) {
  QVariant parsed(text);
  QString t = text.trimmed().toLower();
  if (var.type == V_BOOL) {
    if (t != "true" && t != "false" && t != "1" && t != "0") return false;
    parsed = (t == "true" || t == "1");
  } else if (var.type == V_CHAR || var.type == V_CHAR2) {
    if (text.size() != 1 || (var.type == V_CHAR2 && text[0].unicode() > 255)) return false;
    parsed = var.type == V_CHAR ? QVariant(text[0]) : QVariant::fromValue((char)text[0].toLatin1());
  } else if ((var.type >= 2 && var.type <= 5) || (var.type >= 129 && var.type <= 134 && var.type != V_CHAR2)) {
    if (!parseInteger(var.type, text.trimmed(), parsed)) return false;
  } else if (var.type == V_STRINGLIST || var.type == V_BYTEARRAY || var.type == V_COLOR || var.type >= 180) {
    std::shared_ptr<Imp> obj;
    if (!parseObject(var.type, text, obj)) return false;
    var.obj.imp = obj;
    return true;
  } else if (var.type == 0 || !parsed.convert(metaType(var.type))) {
    return false;
  }
  var.v = parsed;
  return true;
}
