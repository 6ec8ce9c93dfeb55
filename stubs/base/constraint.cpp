// Stands in for the native zalraLixRelease library: Constraint, EnumerationConstraint, Enumeration and their callbacks.
#include "image.h"
#include "params.h"
#include <osgDB/Registry>
#include <sstream>

static RegisterClass constraintClass("Constraint", [] { return std::make_shared<ConstraintImp>(); });
static RegisterClass numberClass("NumberConstraint", [] { return std::make_shared<NumberConstraintImp>(); });
static RegisterClass boolClass("BoolConstraint", [] { return std::make_shared<BoolConstraintImp>(); });
static RegisterClass enumerationConstraintClass("EnumerationConstraint", [] { return std::make_shared<EnumerationConstraintImp>(); });
static RegisterClass enumerationClass("Enumeration", [] { return std::make_shared<EnumerationImp>(); });

QString ConstraintImp::display(const VariantImp& v, const TranslationDatabaseImp* td) const { return translated(td, variantToString(v)); }

void ConstraintImp::rebuild() {
  Referenced self(shared_from_this());
  tell<ConstraintCallbackImp>(callbacks, 0, &self);
  dirty = false;
  tell<ConstraintCallbackImp>(callbacks, 1, &self);
}

void ConstraintImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  if (def) writeVariant(w, "default", *def);
}

void ConstraintImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("default")) def = readVariant(r);
  else RefObjectImp::readField(r);
}

// ---- numbers: within [min, max], on the grid of step from min (or from 0 when min is open).

static double snapped(const NumberConstraintImp& c, double x) {
  x = qBound(c.min, x, c.max);
  if (c.step <= 0) return x;
  double base = std::isfinite(c.min) ? c.min : 0;
  x = base + std::round((x - base) / c.step) * c.step;
  return x > c.max ? x - c.step : x;
}
static VariantImp number(int type, double x) {
  return type == V_INT && x == std::floor(x) && std::fabs(x) < 2e9 ? VariantImp(V_INT, (int)x) : VariantImp(V_DOUBLE, x);
}

bool NumberConstraintImp::check(const VariantImp& v) const {
  double x = v.v.toDouble();
  return isNumberType(v.type) && std::fabs(snapped(*this, x) - x) <= 1e-9 * std::fmax(1.0, std::fabs(x));
}
VariantImp NumberConstraintImp::nearest(const VariantImp& v) const {
  if (check(v) || !isNumberType(v.type)) return check(v) ? v : VariantImp();
  return number(v.type, snapped(*this, v.v.toDouble()));
}
VariantImp NumberConstraintImp::first() const { return std::isfinite(min) ? number(V_DOUBLE, snapped(*this, min)) : VariantImp(); }
VariantImp NumberConstraintImp::last() const { return std::isfinite(max) ? number(V_DOUBLE, snapped(*this, max)) : VariantImp(); }
VariantImp NumberConstraintImp::fallback() const { return number(V_DOUBLE, snapped(*this, 0)); }

void NumberConstraintImp::write(QXmlStreamWriter& w) const {
  ConstraintImp::write(w);
  if (std::isfinite(min)) w.writeTextElement("min", QString::number(min, 'g', 17));
  if (std::isfinite(max)) w.writeTextElement("max", QString::number(max, 'g', 17));
  if (step > 0) w.writeTextElement("step", QString::number(step, 'g', 17));
}

void NumberConstraintImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("min")) min = r.readElementText().toDouble();
  else if (r.name() == QLatin1String("max")) max = r.readElementText().toDouble();
  else if (r.name() == QLatin1String("step")) step = r.readElementText().toDouble();
  else ConstraintImp::readField(r);
}

// ---- enumerations

QString EnumerationImp::display(const TranslationDatabaseImp* td) const {
  return translated(td, displayValue.isEmpty() ? variantToString(*value) : displayValue);
}

void EnumerationImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  writeVariant(w, "value", *value);
  if (!displayValue.isEmpty()) w.writeTextElement("display", displayValue);
  w.writeTextElement("active", active ? "1" : "0");
  if (imageId >= 0) w.writeTextElement("imageId", QString::number(imageId));
  if (!image.isEmpty()) w.writeTextElement("image", image.toHex());
}

void EnumerationImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("value")) value = readVariant(r);
  else if (r.name() == QLatin1String("display")) displayValue = r.readElementText();
  else if (r.name() == QLatin1String("active")) active = r.readElementText() != "0";
  else if (r.name() == QLatin1String("imageId")) imageId = r.readElementText().toInt();
  else if (r.name() == QLatin1String("image")) image = QByteArray::fromHex(r.readElementText().toLatin1());
  else RefObjectImp::readField(r);
}

std::shared_ptr<EnumerationImp> EnumerationConstraintImp::find(const VariantImp& v, bool exact) const {
  for (auto& e : items)
    if (exact ? sameValue(*e->value, v) : v.type && variantToString(*e->value) == variantToString(v)) return e;
  return nullptr;
}

void EnumerationConstraintImp::insert(int ix, std::shared_ptr<EnumerationImp> e) {
  ix = qBound(0, ix, items.size());
  tell<EnumerationConstraintCallbackImp>(enumerationCallbacks, 2, ix);
  items.insert(ix, e);
  dirty = true;
  tell<EnumerationConstraintCallbackImp>(enumerationCallbacks, 0, ix);
}

// Valid: the value of an active entry.
bool EnumerationConstraintImp::check(const VariantImp& v) const {
  auto e = find(v, true);
  return e && e->active;
}
VariantImp EnumerationConstraintImp::nearest(const VariantImp& v) const {
  auto e = find(v, false);
  return e && e->active ? *e->value : VariantImp();
}
VariantImp EnumerationConstraintImp::first() const { return items.isEmpty() ? VariantImp() : *items.first()->value; }
VariantImp EnumerationConstraintImp::last() const { return items.isEmpty() ? VariantImp() : *items.last()->value; }
VariantImp EnumerationConstraintImp::fallback() const {
  for (auto& e : items)
    if (e->active) return *e->value;
  return VariantImp();
}
QString EnumerationConstraintImp::display(const VariantImp& v, const TranslationDatabaseImp* td) const {
  auto e = find(v, false);
  return e ? e->display(td) : ConstraintImp::display(v, td);
}

void EnumerationConstraintImp::write(QXmlStreamWriter& w) const {
  ConstraintImp::write(w);
  for (auto& e : items) writeObject(w, *e);
}

void EnumerationConstraintImp::readField(QXmlStreamReader& r) {
  if (r.name() != QLatin1String("object")) return ConstraintImp::readField(r);
  if (auto e = std::dynamic_pointer_cast<EnumerationImp>(readObject(r))) insert(items.size(), e);
}

// ---- Constraint

UPCAST(Constraint)
DELETE(Constraint)
INVALID(Constraint)
EXP void* CSharp_new_Constraint() { return handle(std::make_shared<ConstraintImp>()); }
EXP cbool CSharp_Constraint_isDirty(void* p) { return imp<ConstraintImp>(p).dirty; }
// Puts the nearest valid value into value when it is not valid, and whether it was into inputValid;
// tells whether value is valid now.
EXP cbool CSharp_Constraint_constrainValue(void* p, void* value, void* inputValid) {
  auto& c = imp<ConstraintImp>(p);
  auto v = raw<VariantImp>(value);
  if (!v) return false;
  bool valid = c.check(*v), ok = c.constrain(*v);
  if (auto iv = raw<VariantImp>(inputValid)) iv->type = V_BOOL, iv->v = valid, iv->obj.imp = nullptr;
  return ok;
}
EXP void* CSharp_Constraint_getDisplayValue(void* p, void* value, void* td) {
  return new CwString(imp<ConstraintImp>(p).display(variant(value), raw<TranslationDatabaseImp>(td)));
}
EXP cbool CSharp_Constraint_checkValidValue(void* p, void* value) { return imp<ConstraintImp>(p).check(variant(value)); }
EXP void* CSharp_Constraint_getFirstValue(void* p) { return handle(copyVariant(imp<ConstraintImp>(p).first())); }
EXP void* CSharp_Constraint_getLastValue(void* p) { return handle(copyVariant(imp<ConstraintImp>(p).last())); }
EXP void* CSharp_Constraint_getDefaultValue(void* p) { return handle(copyVariant(imp<ConstraintImp>(p).defaultValue())); }
EXP void* CSharp_Constraint_getNearestValue(void* p, void* value) { return handle(copyVariant(imp<ConstraintImp>(p).nearest(variant(value)))); }
EXP void CSharp_Constraint_rebuild(void* p) { imp<ConstraintImp>(p).rebuild(); }
EXP cbool CSharp_Constraint_isNumberConstraint(void* p) { return raw<NumberConstraintImp>(p) != nullptr; }
EXP cbool CSharp_Constraint_isBoolConstraint(void* p) { return raw<BoolConstraintImp>(p) != nullptr; }
EXP cbool CSharp_Constraint_isSimpleEnumerationConstraint(void* p) { return raw<EnumerationConstraintImp>(p) != nullptr; }
EXP void CSharp_Constraint_registerCallback(void* p, void* c) { imp<ConstraintImp>(p).callbacks.add((IRef*)c); }
EXP void CSharp_Constraint_unregisterCallback(void* p, void* c) { imp<ConstraintImp>(p).callbacks.remove((IRef*)c); }

// ---- EnumerationConstraint and Enumeration

UPCAST(EnumerationConstraint)
DELETE(EnumerationConstraint)
INVALID(EnumerationConstraint)
EXP void* CSharp_new_EnumerationConstraint() { return handle(std::make_shared<EnumerationConstraintImp>()); }
EXP unsigned CSharp_EnumerationConstraint_getNumEnumerations(void* p) { return imp<EnumerationConstraintImp>(p).items.size(); }
// An invalid handle past the end.
EXP void* CSharp_EnumerationConstraint_getEnumeration(void* p, unsigned i) {
  auto& c = imp<EnumerationConstraintImp>(p);
  return handle(i < (unsigned)c.items.size() ? c.items[i] : nullptr);
}
EXP void CSharp_EnumerationConstraint_registerCallback(void* p, void* c) { imp<EnumerationConstraintImp>(p).enumerationCallbacks.add((IRef*)c); }
EXP void CSharp_EnumerationConstraint_unregisterCallback(void* p, void* c) { imp<EnumerationConstraintImp>(p).enumerationCallbacks.remove((IRef*)c); }

UPCAST(Enumeration)
DELETE(Enumeration)
INVALID(Enumeration)
EXP void* CSharp_new_Enumeration() { return handle(std::make_shared<EnumerationImp>()); }
EXP void* CSharp_Enumeration_getDisplayValue(void* p, void* td) { return new CwString(imp<EnumerationImp>(p).display(raw<TranslationDatabaseImp>(td))); }
EXP void* CSharp_Enumeration_getValue(void* p) { return handle(copyVariant(*imp<EnumerationImp>(p).value)); }
EXP cbool CSharp_Enumeration_isActive(void* p) { return imp<EnumerationImp>(p).active; }
EXP void* CSharp_Enumeration_getImageRawData(void* p) { return handle(std::make_shared<ByteArrayImp>(imp<EnumerationImp>(p).image)); }
EXP int CSharp_Enumeration_getImageId(void* p) { return imp<EnumerationImp>(p).imageId; }
// The image decoded from the raw data by the osgDB plugin of its format, made at most sizeX x sizeY.
EXP void* CSharp_Enumeration_getImage__SWIG_1(void* p, unsigned sizeX, unsigned sizeY) {
  const QByteArray& data = imp<EnumerationImp>(p).image;
  const char* ext = data.startsWith("\x89PNG") ? "png" : data.startsWith("\xff\xd8") ? "jpeg" : data.startsWith("GIF") ? "gif"
                    : data.startsWith("BM") ? "bmp" : "tga";
  auto rw = data.isEmpty() ? nullptr : osgDB::Registry::instance()->getReaderWriterForExtension(ext);
  std::istringstream in(data.toStdString());
  auto result = rw ? rw->readImage(in) : osgDB::ReaderWriter::ReadResult();
  auto i = std::make_shared<ImageImp>();
  if (!result.validImage()) return handle(i);
  i->image = result.getImage();
  if (sizeX < (unsigned)i->image->s() || sizeY < (unsigned)i->image->t())
    i->image->scaleImage(std::min<int>(sizeX, i->image->s()), std::min<int>(sizeY, i->image->t()), 1);
  return handle(i);
}
EXP void* CSharp_Enumeration_getImage__SWIG_0(void* p) { return CSharp_Enumeration_getImage__SWIG_1(p, -1u, -1u); }

// ---- the constraint callbacks; the plain entries do nothing.

CALLBACK_CLASS(ConstraintCallback)
CALLBACK_CLASS(EnumerationConstraintCallback)

EXP void CSharp_ConstraintCallback_director_connect(void* p, void (*d0)(void*), void (*d1)(void*)) {
  auto c = (ConstraintCallbackImp*)p;
  c->on[0] = d0, c->on[1] = d1;
}
EXP void CSharp_ConstraintCallback_onConstraintChanging(void*, void*) {}
EXP void CSharp_ConstraintCallback_onConstraintChanged(void*, void*) {}

EXP void CSharp_EnumerationConstraintCallback_director_connect(void* p, IndexSlot d0, IndexSlot d1, IndexSlot d2, IndexSlot d3) {
  auto c = (EnumerationConstraintCallbackImp*)p;
  c->on[0] = d0, c->on[1] = d1, c->on[2] = d2, c->on[3] = d3;
}
EXP void CSharp_EnumerationConstraintCallback_onEnumerationInserted(void*, int) {}
EXP void CSharp_EnumerationConstraintCallback_onEnumerationRemoved(void*, int) {}
EXP void CSharp_EnumerationConstraintCallback_onEnumerationAboutToInsert(void*, int) {}
EXP void CSharp_EnumerationConstraintCallback_onEnumerationAboutToRemove(void*, int) {}
