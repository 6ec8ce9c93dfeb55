// Stands in for the native zalraLixRelease library: Parameter and ParameterCallback.
#include "params.h"

static RegisterClass parameterClass("Parameter", [] { return std::make_shared<ParameterImp>(); });

bool isNumberType(int type) { return (type >= V_INT && type <= V_DOUBLE) || (type >= 129 && type <= 135); }

QString valueText(const VariantImp& v) {
  auto o = std::dynamic_pointer_cast<RefObjectImp>(v.obj.imp);
  return QString::number(v.type) + ':' + (o ? QString::fromUtf8(objectToXml(*o)) : variantToString(v));
}

bool sameValue(const VariantImp& a, const VariantImp& b) { return valueText(a) == valueText(b); }

std::shared_ptr<ParameterImp> makeParameter(const QString& key, const VariantImp& value) {
  auto p = std::make_shared<ParameterImp>();
  p->key = key;
  p->value = copyVariant(value);
  if (value.type == V_BOOL) p->constraint = std::make_shared<BoolConstraintImp>();
  else if (isNumberType(value.type)) p->constraint = std::make_shared<NumberConstraintImp>();
  return p;
}

bool ParameterImp::setValue(const VariantImp& v) {
  auto next = copyVariant(v);
  if (!constraint->constrain(*next)) return false;
  if (sameValue(*next, *value)) return true;
  Referenced self(shared_from_this()), pending(next);
  callbacks.each<ParameterCallbackImp>([&](ParameterCallbackImp* c) { if (c->changing) c->changing(&self, &pending); });
  value = next;
  callbacks.each<ParameterCallbackImp>([&](ParameterCallbackImp* c) { if (c->changed) c->changed(&self); });
  for (int i = 0; i < holders.size(); i++)
    if (holders.indexOf(holders[i]) == i)
      tell<ParameterListCallbackImp>(holders[i]->callbacks, 4, holders[i]->items.indexOf(shared_from_this()));
  if (auto s = source.lock()) s->parameterChanged(*this);
  return true;
}

void ParameterImp::setParameter(void* options) {
  Referenced self(shared_from_this());
  callbacks.each<ParameterCallbackImp>([&](ParameterCallbackImp* c) { if (c->set) c->set(&self, options); });
}

Lookup ParameterImp::lookup() const {
  if (auto s = source.lock()) return [s](const QString& k) { return s->lookup(k); };
  auto self = shared_from_this();
  return [self](const QString& k) -> std::shared_ptr<VariantImp> {
    if (k == self->key) return self->value;
    if (self->external && k == self->external->key) return self->external->value;
    return nullptr;
  };
}

bool ParameterImp::evaluate() {
  dirty = false;
  std::shared_ptr<VariantImp> r;
  if (!boundExpression.isEmpty()) r = evaluate(boundExpression);
  else if (external) r = external->value;
  else if (!defaultExpression.isEmpty() && !value->type) r = evaluate(defaultExpression);
  else return true;
  if (!r->type) return false;
  VariantImp v(*r), typed;
  typed.type = value->type;
  if (value->type && v.type != value->type && !v.obj.imp && variantFromString(typed, variantToString(v))) v = typed;
  return setValue(v);
}

VariantImp ParameterImp::relevantValue() const { return relevantExpression.isEmpty() ? *value : *evaluate(relevantExpression); }

bool ParameterImp::isRelevant() const {
  if (relevantExpression.isEmpty()) return true;
  auto r = evaluate(relevantExpression);
  return r->type && !(r->type == V_BOOL && !r->v.toBool());
}

VariantImp ParameterImp::inputState() const {
  return inputExpression.isEmpty() ? VariantImp(V_BOOL, true) : *evaluate(inputExpression);
}

static double level(const VariantImp& s) { return s.type == V_BOOL || isNumberType(s.type) ? s.v.toDouble() : 1; }
bool ParameterImp::isVisible() const { return level(inputState()) >= 0; }
bool ParameterImp::isEnabled() const { return level(inputState()) > 0; }

static const QPair<const char*, QString ParameterImp::*> textFields[] = {
    {"key", &ParameterImp::key}, {"tag", &ParameterImp::tag}, {"unit", &ParameterImp::unit},
    {"description", &ParameterImp::description}, {"uiGroup", &ParameterImp::uiGroup},
    {"displayKey", &ParameterImp::displayKey}, {"defaultExpression", &ParameterImp::defaultExpression},
    {"relevantExpression", &ParameterImp::relevantExpression}, {"inputExpression", &ParameterImp::inputExpression},
    {"boundExpression", &ParameterImp::boundExpression}};
static const QPair<const char*, bool ParameterImp::*> flagFields[] = {
    {"inReport", &ParameterImp::inReport}, {"basicUI", &ParameterImp::basicUI}, {"isTemplate", &ParameterImp::isTemplate}};

void ParameterImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  for (auto& f : textFields)
    if (!(this->*f.second).isEmpty()) w.writeTextElement(f.first, this->*f.second);
  for (auto& f : flagFields)
    if (this->*f.second) w.writeTextElement(f.first, "1");
  writeVariant(w, "value", *value);
  w.writeStartElement("constraint");
  writeObject(w, *constraint);
  w.writeEndElement();
  if (external) {
    w.writeStartElement("external");
    writeObject(w, *external);
    w.writeEndElement();
  }
}

void ParameterImp::readField(QXmlStreamReader& r) {
  for (auto& f : textFields)
    if (r.name() == QLatin1String(f.first)) return void(this->*f.second = r.readElementText());
  for (auto& f : flagFields)
    if (r.name() == QLatin1String(f.first)) return void(this->*f.second = r.readElementText() == "1");
  if (r.name() == QLatin1String("value")) {
    value = readVariant(r);
  } else if (r.name() == QLatin1String("constraint")) {
    while (r.readNextStartElement())
      if (auto c = std::dynamic_pointer_cast<ConstraintImp>(readObject(r))) constraint = c;
  } else if (r.name() == QLatin1String("external")) {
    while (r.readNextStartElement()) external = std::dynamic_pointer_cast<ParameterImp>(readObject(r));
  } else {
    RefObjectImp::readField(r);
  }
}

// ---- Parameter

UPCAST(Parameter)
DELETE(Parameter)
INVALID(Parameter)
EXP void* CSharp_new_Parameter__SWIG_0() { return handle(std::make_shared<ParameterImp>()); }
EXP void* CSharp_new_Parameter__SWIG_1(void* key, void* value) { return handle(makeParameter(str(key), variant(value))); }
EXP char* CSharp_Parameter_indexExpPrefix() { return dupStr(INDEX_EXP_PREFIX); }
EXP cbool CSharp_Parameter_isValid(void* p) { return raw<ParameterImp>(p) != nullptr; }

#define TEXT(Name, field)                                                                              \
  EXP void* CSharp_Parameter_get##Name(void* p) { return new CwString(imp<ParameterImp>(p).field); } \
  EXP void CSharp_Parameter_set##Name(void* p, void* s) { imp<ParameterImp>(p).field = str(s); }
TEXT(Key, key)
TEXT(Tag, tag)
TEXT(Unit, unit)
TEXT(Description, description)
TEXT(UIGroup, uiGroup)
#define FLAG(Name, field)                                                                  \
  EXP cbool CSharp_Parameter_get##Name(void* p) { return imp<ParameterImp>(p).field; } \
  EXP void CSharp_Parameter_set##Name(void* p, cbool b) { imp<ParameterImp>(p).field = b; }
FLAG(InReport, inReport)
FLAG(BasicUI, basicUI)
FLAG(IsTemplate, isTemplate)

EXP void CSharp_Parameter_setDisplayKey(void* p, void* s) { imp<ParameterImp>(p).displayKey = str(s); }
EXP void* CSharp_Parameter_getDisplayKey(void* p, void* td) {
  auto& x = imp<ParameterImp>(p);
  return new CwString(translated(raw<TranslationDatabaseImp>(td), x.displayKey.isEmpty() ? x.key : x.displayKey));
}
EXP void* CSharp_Parameter_getDisplayValue(void* p, void* td) {
  auto& x = imp<ParameterImp>(p);
  return new CwString(x.constraint->display(*x.value, raw<TranslationDatabaseImp>(td)));
}

EXP cbool CSharp_Parameter_isBound(void* p) { return imp<ParameterImp>(p).isBound(); }
EXP cbool CSharp_Parameter_isVisible(void* p) { return imp<ParameterImp>(p).isVisible(); }
EXP cbool CSharp_Parameter_isEnabled(void* p) { return imp<ParameterImp>(p).isEnabled(); }
EXP cbool CSharp_Parameter_isInput(void* p) {
  auto& x = imp<ParameterImp>(p);
  return !x.isBound() && x.isVisible();
}
EXP cbool CSharp_Parameter_isModifiableByUser(void* p) { return CSharp_Parameter_isInput(p) && CSharp_Parameter_isEnabled(p); }
EXP cbool CSharp_Parameter_isRelevant(void* p) { return imp<ParameterImp>(p).isRelevant(); }
EXP void* CSharp_Parameter_getRelevantValue(void* p) { return handle(copyVariant(imp<ParameterImp>(p).relevantValue())); }
EXP void* CSharp_Parameter_getRelevantExpression(void* p) { return new CwString(imp<ParameterImp>(p).relevantExpression); }
EXP cbool CSharp_Parameter_isDirty(void* p) { return imp<ParameterImp>(p).dirty; }
// True when the parameter was not dirty before.
EXP cbool CSharp_Parameter_markDirty(void* p) {
  auto& x = imp<ParameterImp>(p);
  bool was = x.dirty;
  x.dirty = true;
  return !was;
}

EXP void* CSharp_Parameter_getConstraint(void* p) { return handle(imp<ParameterImp>(p).constraint); }
// NULL puts back a constraint that accepts every value; the value is constrained anew.
EXP void CSharp_Parameter_setConstraint(void* p, void* c) {
  auto& x = imp<ParameterImp>(p);
  auto constraint = as<ConstraintImp>(c);
  x.constraint = constraint ? constraint : std::make_shared<ConstraintImp>();
  x.setValue(*x.value);
}

EXP void CSharp_Parameter_setInputConditionExpression(void* p, void* e) { imp<ParameterImp>(p).inputExpression = str(e); }
EXP void* CSharp_Parameter_getInputState(void* p) { return handle(copyVariant(imp<ParameterImp>(p).inputState())); }
EXP void CSharp_Parameter_setDefaultValueExpression(void* p, void* e) { imp<ParameterImp>(p).defaultExpression = str(e); }
EXP void CSharp_Parameter_setRelevantValueExpression(void* p, void* e) { imp<ParameterImp>(p).relevantExpression = str(e); }
EXP void CSharp_Parameter_setExpressionBound(void* p, void* e) {
  auto& x = imp<ParameterImp>(p);
  x.boundExpression = str(e);
  x.dirty = true;
}
EXP void CSharp_Parameter_removeExpressionBound(void* p) { imp<ParameterImp>(p).boundExpression.clear(); }
EXP void* CSharp_Parameter_getExpression(void* p) { return new CwString(imp<ParameterImp>(p).boundExpression); }
// NULL unbinds.
EXP void CSharp_Parameter_setExternalParameterBound(void* p, void* other) {
  auto& x = imp<ParameterImp>(p);
  x.external = as<ParameterImp>(other);
  x.dirty = true;
}
EXP void CSharp_Parameter_removeExternalParameterBound(void* p) { imp<ParameterImp>(p).external = nullptr; }

EXP void* CSharp_Parameter_getValue(void* p) { return handle(copyVariant(*imp<ParameterImp>(p).value)); }
EXP void CSharp_Parameter_setValue(void* p, void* v) { imp<ParameterImp>(p).setValue(variant(v)); }
EXP void CSharp_Parameter_setDirectValue(void* p, void* v) { imp<ParameterImp>(p).value = copyVariant(variant(v)); }
EXP cbool CSharp_Parameter_setValueFromString(void* p, void* s) {
  auto& x = imp<ParameterImp>(p);
  VariantImp v(*x.value);
  return variantFromString(v, str(s)) && x.setValue(v);
}
EXP int CSharp_Parameter_vInt(void* p) { return imp<ParameterImp>(p).value->v.toInt(); }
EXP double CSharp_Parameter_vDouble(void* p) { return imp<ParameterImp>(p).value->v.toDouble(); }
EXP cbool CSharp_Parameter_vBool(void* p) { return imp<ParameterImp>(p).value->v.toBool(); }

// Points into the value; an invalid handle when the value holds no such array.
template <class T> static void* arrayOf(void* p) {
  static Referenced none;
  auto& value = *imp<ParameterImp>(p).value;
  return std::dynamic_pointer_cast<T>(value.obj.imp) ? &value.obj : &none;
}
EXP void* CSharp_Parameter_vDoubleArray(void* p) { return arrayOf<DoubleArrayImp>(p); }
EXP void* CSharp_Parameter_vDouble2DimArray(void* p) { return arrayOf<Double2DimArrayImp>(p); }

static double itemOf(void* p, int ix, int iy, bool twoDim) {
  auto a = std::dynamic_pointer_cast<ArrayImp>(imp<ParameterImp>(p).value->obj.imp);
  int i = twoDim && a ? ix * a->dim2 + iy : ix;
  if (!a || ix < 0 || iy < 0 || (twoDim && (ix >= a->dim1 || iy >= a->dim2)) || i >= a->size()) {
    raise(ERR_INDEX, "Parameter array index out of range");
    return 0;
  }
  return a->item(i).v.toDouble();
}
EXP double CSharp_Parameter_getDoubleItem(void* p, int ix) { return itemOf(p, ix, 0, false); }
EXP double CSharp_Parameter_getDouble2DimItem(void* p, int ix, int iy) { return itemOf(p, ix, iy, true); }

EXP cbool CSharp_Parameter_evaluate(void* p) { return imp<ParameterImp>(p).evaluate(); }
EXP void* CSharp_Parameter_getParametricSource(void* p) { return imp<ParameterImp>(p).source.lock().get(); }
EXP void CSharp_Parameter_registerCallback(void* p, void* c) { imp<ParameterImp>(p).callbacks.add((IRef*)c); }
EXP void CSharp_Parameter_unregisterCallback(void* p, void* c) { imp<ParameterImp>(p).callbacks.remove((IRef*)c); }

// ---- ParameterCallback: the plain entries are the base behaviour, which does nothing.

CALLBACK_CLASS(ParameterCallback)
EXP void CSharp_ParameterCallback_director_connect(void* p, void (*d0)(void*, void*), void (*d1)(void*), void (*d2)(void*, void*)) {
  auto c = (ParameterCallbackImp*)p;
  c->changing = d0;
  c->changed = d1;
  c->set = d2;
}
EXP void CSharp_ParameterCallback_onValueChanging(void*, void*, void*) {}
EXP void CSharp_ParameterCallback_onValueChanged(void*, void*) {}
EXP void CSharp_ParameterCallback_onSetParameter(void*, void*, void*) {}
EXP void CSharp_ParameterCallback_onSetParameterSwigExplicitParameterCallback(void*, void*, void*) {}
