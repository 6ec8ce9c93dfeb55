// Stands in for the native zalraLixRelease library: parameters, lists, groups, constraints, enumerations, translations.
#pragma once
#include "evaluator.h"
#include "values.h"
#include <QMap>
#include <cmath>

// Prefix of the keys of parameters made for expressions (Parameter.indexExpPrefix).
#define INDEX_EXP_PREFIX "_exp"

// The self implementation behind a handle; an invalid handle reads as a fresh default object.
template <class T> T& imp(void* h) {
  if (T* x = raw<T>(h)) return *x;
  thread_local std::shared_ptr<T> none;
  none = std::make_shared<T>();
  return *none;
}
inline VariantImp variant(void* h) {
  auto v = raw<VariantImp>(h);
  return v ? *v : VariantImp();
}
bool isNumberType(int type);
bool sameValue(const VariantImp& a, const VariantImp& b);
QString valueText(const VariantImp& v);  // type and content, also of array and object kinds

// Callback (director) objects: a NULL slot is a method the C# subclass does not override.
struct ParameterCallbackImp : IRef {
  void (*changing)(void*, void*) = nullptr;
  void (*changed)(void*) = nullptr;
  void (*set)(void*, void*) = nullptr;
};
typedef void (*IndexSlot)(int);
template <int N, class F> struct Director : IRef { F on[N] = {}; };
struct ParameterListCallbackImp : Director<5, IndexSlot> {};
struct ParameterGroupsCallbackImp : Director<3, IndexSlot> {};
struct ConstraintCallbackImp : Director<2, void (*)(void*)> {};
struct EnumerationConstraintCallbackImp : Director<4, IndexSlot> {};
// The entries every callback class X (native type XImp) shares.
#define CALLBACK_CLASS(X)                                  \
  EXP void* CSharp_##X##_SWIGUpcast(void* p) { return p; } \
  EXP void* CSharp_new_##X##__SWIG_0(cbool referenced) {   \
    auto c = new X##Imp;                                   \
    c->referenced = referenced;                            \
    return c;                                              \
  }                                                        \
  EXP void* CSharp_new_##X##__SWIG_1() { return new X##Imp; } \
  EXP void CSharp_delete_##X(void* p) { delete (IRef*)p; }
template <class T, class A> void tell(const CallbackSet& s, int slot, A arg) {
  s.each<T>([&](T* c) { if (c->on[slot]) c->on[slot](arg); });
}

struct TranslationDatabaseImp : RefObjectImp {
  QString location;
  QMap<QString, QString> table;
  const char* classId() const override { return "TranslationDatabase"; }
  bool load(const QString& path);  // UTF-8 "key=value" lines; false when unreadable
  void add(const QString& entry);  // "key=value", or a key standing for itself
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
inline QString translated(const TranslationDatabaseImp* td, const QString& key) { return td ? td->table.value(key, key) : key; }

// The value domain of a parameter. The plain kind accepts every value.
struct ConstraintImp : RefObjectImp, std::enable_shared_from_this<ConstraintImp> {
  std::shared_ptr<VariantImp> def;
  bool dirty = false;
  CallbackSet callbacks;
  const char* classId() const override { return "Constraint"; }
  virtual bool check(const VariantImp& v) const { return true; }
  virtual VariantImp nearest(const VariantImp& v) const { return v; }  // invalid when none fits
  virtual VariantImp first() const { return VariantImp(); }
  virtual VariantImp last() const { return VariantImp(); }
  virtual VariantImp fallback() const { return VariantImp(); }
  VariantImp defaultValue() const { return def ? *def : fallback(); }
  virtual QString display(const VariantImp& v, const TranslationDatabaseImp* td) const;
  // Replaces an invalid value by its nearest valid one; tells whether the result is valid.
  bool constrain(VariantImp& v) const {
    if (check(v)) return true;
    VariantImp n = nearest(v);
    v.type = n.type, v.v = n.v, v.obj = n.obj;
    return check(v);
  }
  void rebuild();
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct NumberConstraintImp : ConstraintImp {
  double min = -INFINITY, max = INFINITY, step = 0;
  const char* classId() const override { return "NumberConstraint"; }
  bool check(const VariantImp& v) const override;
  VariantImp nearest(const VariantImp& v) const override;
  VariantImp first() const override;
  VariantImp last() const override;
  VariantImp fallback() const override;
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct BoolConstraintImp : ConstraintImp {
  const char* classId() const override { return "BoolConstraint"; }
  bool check(const VariantImp& v) const override { return v.type == V_BOOL; }
  VariantImp nearest(const VariantImp& v) const override { return check(v) ? v : VariantImp(); }
  VariantImp first() const override { return VariantImp(V_BOOL, false); }
  VariantImp last() const override { return VariantImp(V_BOOL, true); }
  VariantImp fallback() const override { return first(); }
};

struct EnumerationImp : RefObjectImp {
  std::shared_ptr<VariantImp> value = std::make_shared<VariantImp>();
  QString displayValue;
  bool active = true;
  int imageId = -1;
  QByteArray image;  // encoded image file data
  const char* classId() const override { return "Enumeration"; }
  QString display(const TranslationDatabaseImp* td) const;
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct EnumerationConstraintImp : ConstraintImp {
  QList<std::shared_ptr<EnumerationImp>> items;
  CallbackSet enumerationCallbacks;
  const char* classId() const override { return "EnumerationConstraint"; }
  // The entry of that value, or when not exact, of the same text (as int 2 for double 2).
  std::shared_ptr<EnumerationImp> find(const VariantImp& v, bool exact) const;
  void insert(int ix, std::shared_ptr<EnumerationImp> e);  // marks the constraint dirty
  bool check(const VariantImp& v) const override;
  VariantImp nearest(const VariantImp& v) const override;
  VariantImp first() const override;
  VariantImp last() const override;
  VariantImp fallback() const override;
  QString display(const VariantImp& v, const TranslationDatabaseImp* td) const override;
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct ParameterImp;
// The holder of parameters (a parametric system): resolves keys in expressions and hears of value changes.
struct IParametric {
  virtual ~IParametric() {}
  virtual std::shared_ptr<VariantImp> lookup(const QString& key) = 0;
  virtual void parameterChanged(ParameterImp& p) {}
};

struct ParameterListImp;
struct ParameterImp : RefObjectImp, std::enable_shared_from_this<ParameterImp> {
  QString key, tag, unit, description, uiGroup, displayKey;
  bool inReport = false, basicUI = false, isTemplate = false, dirty = false;
  std::shared_ptr<VariantImp> value = std::make_shared<VariantImp>();
  std::shared_ptr<ConstraintImp> constraint = std::make_shared<ConstraintImp>();
  QString defaultExpression, relevantExpression, inputExpression, boundExpression;
  std::shared_ptr<ParameterImp> external;
  std::weak_ptr<IParametric> source;  // set by the system that holds the parameter
  QList<ParameterListImp*> holders;   // lists holding it, told of value changes
  CallbackSet callbacks;
  const char* classId() const override { return "Parameter"; }
  // Through the constraint and the callbacks; false when the constraint rejects it.
  bool setValue(const VariantImp& v);
  bool isBound() const { return !boundExpression.isEmpty() || external; }
  Lookup lookup() const;  // the holding system's parameters, else its own value and external parameter
  std::shared_ptr<VariantImp> evaluate(const QString& expression) const { return ::evaluate(expression, lookup()); }
  bool evaluate();  // the bound expression, else the external parameter, else the default expression; clears dirty
  VariantImp relevantValue() const;
  bool isRelevant() const;
  VariantImp inputState() const;  // true or positive: editable; false or 0: shown read-only; negative: hidden
  bool isVisible() const;
  bool isEnabled() const;
  void setParameter(void* options);  // tells the callbacks' onSetParameter
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
// A parameter with the constraint its value's kind calls for (bool, number, other).
std::shared_ptr<ParameterImp> makeParameter(const QString& key, const VariantImp& value);

struct ParameterListImp : RefObjectImp {
  QList<std::shared_ptr<ParameterImp>> items;
  CallbackSet callbacks;
  ParameterListImp() {}
  ParameterListImp(const ParameterListImp&) = delete;
  ~ParameterListImp();
  const char* classId() const override { return "ParameterList"; }
  int indexOf(const QString& key) const;
  void insert(int ix, std::shared_ptr<ParameterImp> p);
  void removeAt(int ix);
  void clear();
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
// Digest over the parameters' keys and values (only relevant ones, with their relevant values, if asked).
QByteArray hashParameters(const QList<std::shared_ptr<ParameterImp>>& items, bool relevantOnly);

struct ParameterGroup {
  QString name;
  std::shared_ptr<ParameterListImp> parameters;
};
struct ParameterGroupsImp : RefObjectImp {
  QList<std::shared_ptr<ParameterGroup>> groups;
  CallbackSet callbacks;
  const char* classId() const override { return "ParameterGroups"; }
  int indexOf(const QString& name) const;
  int add(const QString& name, std::shared_ptr<ParameterListImp> parameters);  // its index
  void removeAt(int ix);
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
