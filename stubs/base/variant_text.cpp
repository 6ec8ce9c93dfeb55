// Stands in for the native zalraLixRelease library: CwVariant values as text, handed on to QVariant.
#include "core.h"

// CwVariant::Type numbers the small kinds 129-135 after Qt 4; QMetaType numbers them 32-38.
static int metaType(int type) { return type >= 129 && type <= 135 ? type - 97 : type; }

QString variantToString(const VariantImp& var) {
  if (var.type == QMetaType::Bool) return var.v.toBool() ? "true" : "false";
  return var.v.toString();
}

bool variantFromString(VariantImp& var, const QString& text) {
  QVariant parsed(text);
  if (var.type == QMetaType::Bool) {
    QString t = text.trimmed().toLower();
    if (t != "true" && t != "false" && t != "1" && t != "0") return false;
    parsed = (t == "true" || t == "1");
  } else if (var.type == 0 || !parsed.convert(metaType(var.type))) {
    return false;
  }
  var.v = parsed;
  return true;
}
