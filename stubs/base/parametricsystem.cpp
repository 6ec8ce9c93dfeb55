// Stands in for the native zalraLixRelease library: ParametricSystem and ParametricSystemCallback.
#include "options.h"
#include "params.h"
#include <QDir>
#include <QFileInfo>
#include <QRegularExpression>
#include <QSet>

// Slots: 0 onRebuildFinished, 1 onContaminated.
struct ParametricSystemCallbackImp : Director<2, void (*)(void*)> {};

// The document: an ordered set of shared parameters whose expressions see each other by key. dirty means changed since
// the last rebuild; the change that makes a clean system dirty tells onContaminated (inside an edit, at its end).
struct ParametricSystemImp : RefObjectImp, IParametric, std::enable_shared_from_this<ParametricSystemImp> {
  QList<std::shared_ptr<ParameterImp>> params;
  QString type, location;
  QByteArray hash;
  std::shared_ptr<TranslationDatabaseImp> translations = std::make_shared<TranslationDatabaseImp>();
  bool dirty = false, rebuildEnabled = true, evaluating = false, untold = false;
  int edits = 0;
  QList<std::weak_ptr<ParameterImp>> changed;  // set since the last rebuild
  CallbackSet callbacks;
  const char* classId() const override { return "ParametricSystem"; }
  QString displayName() const override { return name.isEmpty() ? type : name; }
  int indexOf(const QString& key) const {
    for (int i = 0; i < params.size(); i++)
      if (params[i]->key == key) return i;
    return -1;
  }
  std::shared_ptr<VariantImp> lookup(const QString& key) override {
    int i = indexOf(key);
    return i < 0 ? nullptr : params[i]->value;
  }
  void tell(int slot) {
    Referenced self(shared_from_this());
    ::tell<ParametricSystemCallbackImp>(callbacks, slot, &self);
  }
  void contaminate() {
    if (dirty) return;
    dirty = true;
    if (edits) untold = true;
    else tell(1);
  }
  void parameterChanged(ParameterImp& p) override {
    if (evaluating) return;
    bool known = false;
    for (auto& w : changed) known |= w.lock().get() == &p;
    if (!known) changed.append(p.shared_from_this());
    contaminate();
  }
  void adopt(std::shared_ptr<ParameterImp> p) { p->source = std::static_pointer_cast<IParametric>(shared_from_this()); }
  void insert(int ix, std::shared_ptr<ParameterImp> p) {
    adopt(p);
    params.insert(ix, p);
    contaminate();
  }
  void removeAt(int ix) {
    if (ix < 0) return;
    params.takeAt(ix)->source.reset();
    contaminate();
  }
  // Every bound or defaulted parameter, each after the parameters its expressions name.
  void evaluateAll() {
    QSet<ParameterImp*> seen;
    std::function<void(const std::shared_ptr<ParameterImp>&)> visit = [&](const std::shared_ptr<ParameterImp>& p) {
      if (seen.contains(p.get())) return;
      seen.insert(p.get());
      Lookup first = [&](const QString& key) {
        int i = indexOf(key);
        if (i >= 0) visit(std::shared_ptr<ParameterImp>(params[i]));
        return lookup(key);
      };
      if (params.contains(p->external)) visit(p->external);
      ::evaluate(p->boundExpression, first);
      ::evaluate(p->defaultExpression, first);
      p->evaluate();
    };
    evaluating = true;
    for (auto& p : QList<std::shared_ptr<ParameterImp>>(params)) visit(p);
    evaluating = false;
  }
  // The parameters set since the last rebuild are told of options, then all is re-evaluated.
  void rebuild(void* options) {
    if (!rebuildEnabled) return;
    for (auto& w : QList<std::weak_ptr<ParameterImp>>(changed))
      if (auto p = w.lock(); p && options) p->setParameter(options);
    evaluateAll();
    for (auto& p : QList<std::shared_ptr<ParameterImp>>(params)) p->constraint->rebuild();
    changed.clear();
    dirty = false;
    tell(0);
  }
  void endEdit(void* options) {
    if (edits > 0 && --edits) return;
    if (untold) untold = false, tell(1);
    if (rebuildEnabled) rebuild(options);
    else evaluateAll();
  }
  void write(QXmlStreamWriter& w) const override {
    RefObjectImp::write(w);
    w.writeTextElement("type", type);
    w.writeTextElement("hash", hash.toBase64());
    w.writeStartElement("translations");
    writeObject(w, *translations);
    w.writeEndElement();
    for (auto& p : params) writeObject(w, *p);
  }
  void readField(QXmlStreamReader& r) override {
    if (r.name() == QLatin1String("type")) {
      type = r.readElementText();
    } else if (r.name() == QLatin1String("hash")) {
      hash = QByteArray::fromBase64(r.readElementText().toLatin1());
    } else if (r.name() == QLatin1String("translations")) {
      while (r.readNextStartElement())
        if (auto t = std::dynamic_pointer_cast<TranslationDatabaseImp>(readObject(r))) translations = t;
    } else if (r.name() == QLatin1String("object")) {
      auto p = std::dynamic_pointer_cast<ParameterImp>(readObject(r));
      if (!p) return;
      // A binding to a parameter of this system comes back as that parameter, not as the saved copy.
      for (auto& q : params) {
        if (p->external && p->external->key == q->key) p->external = q;
        if (q->external && q->external->key == p->key) q->external = p;
      }
      adopt(p);
      params.append(p);
    } else {
      RefObjectImp::readField(r);
    }
  }
};
static RegisterClass systemClass("ParametricSystem", [] { return std::make_shared<ParametricSystemImp>(); });

static ParametricSystemImp& sys(void* p) { return imp<ParametricSystemImp>(p); }
static void* paramHandle(ParametricSystemImp& s, int ix) { return handle(ix >= 0 && ix < s.params.size() ? s.params[ix] : nullptr); }
static int indexOfImp(ParametricSystemImp& s, void* param) { return s.params.indexOf(as<ParameterImp>(param)); }

// A key free in the system: prefix, a running number, suffix.
static QString freeKey(ParametricSystemImp& s, const QString& prefix, const QString& suffix) {
  for (int n = s.params.size() + 1;; n++)
    if (s.indexOf(prefix + QString::number(n) + suffix) < 0) return prefix + QString::number(n) + suffix;
}

// A key already present keeps its parameter, which takes the value.
static void* addAt(ParametricSystemImp& s, int ix, const QString& key, const VariantImp& value) {
  int i = s.indexOf(key);
  if (i >= 0) {
    s.params[i]->setValue(value);
    return paramHandle(s, i);
  }
  s.insert(ix, makeParameter(key, value));
  return paramHandle(s, ix);
}

// Filter: a wildcard (* ?) on keys; empty takes all.
static QList<std::shared_ptr<ParameterImp>> matching(ParametricSystemImp& s, void* filter) {
  QRegularExpression re(QRegularExpression::wildcardToRegularExpression(str(filter)));
  QList<std::shared_ptr<ParameterImp>> out;
  for (auto& p : s.params)
    if (str(filter).isEmpty() || re.match(p->key).hasMatch()) out.append(p);
  return out;
}
static void* listOf(const QList<std::shared_ptr<ParameterImp>>& items) {
  auto l = std::make_shared<ParameterListImp>();
  for (auto& p : items) l->insert(l->items.size(), p);
  return handle(l);
}
static bool isInput(const std::shared_ptr<ParameterImp>& p) { return !p->isBound() && p->isVisible(); }
// A UI input: an input of the system that is not a template.
static bool isInputUi(ParametricSystemImp& s, const std::shared_ptr<ParameterImp>& p) {
  return p && s.params.contains(p) && isInput(p) && !p->isTemplate;
}

static const char* const UI_EXT = ".uitemplate";

// Directories that documents were read from or that Options named, where UI templates are looked for.
static QStringList& searchLocations() {
  static QStringList dirs;
  return dirs;
}
static void addLocation(const QString& dir) {
  if (!searchLocations().contains(dir)) searchLocations().append(dir);
}

static void* readSystem(const QString& path, void* options) {
  OptionsImp look;
  if (auto o = raw<OptionsImp>(options))
    for (auto& dir : o->locations + o->databasePaths) addLocation(dir);
  look.locations = searchLocations();
  QString found = look.findFile(path);
  auto s = std::dynamic_pointer_cast<ParametricSystemImp>(loadObject(found));
  if (!s) return handle(nullptr);
  s->location = found;
  addLocation(QFileInfo(found).absolutePath());
  return handle(s);
}

// ---- ParametricSystem

UPCAST(ParametricSystem)
DELETE(ParametricSystem)
INVALID(ParametricSystem)
EXP void* CSharp_new_ParametricSystem__SWIG_0(void* referenced) { return castHandle<ParametricSystemImp>(referenced); }
EXP void* CSharp_new_ParametricSystem__SWIG_1(void* imp) {
  return handle(imp ? ((ParametricSystemImp*)imp)->weak_from_this().lock() : nullptr);
}
EXP void* CSharp_new_ParametricSystem__SWIG_2() { return handle(std::make_shared<ParametricSystemImp>()); }

EXP void* CSharp_ParametricSystem_evaluateExpression(void* p, void* e) {
  auto& s = sys(p);
  return handle(evaluate(str(e), [&](const QString& key) { return s.lookup(key); }));
}
EXP void* CSharp_ParametricSystem_documentLocation(void* p) { return new CwString(sys(p).location); }
EXP void CSharp_ParametricSystem_setDocumentLocation(void* p, void* l) { sys(p).location = str(l); }
// Setting it on a clean system tells onContaminated.
EXP void CSharp_ParametricSystem_setDirty(void* p, cbool dirty) {
  if (dirty) sys(p).contaminate();
  else sys(p).dirty = false;
}
EXP cbool CSharp_ParametricSystem_isDirty(void* p) { return sys(p).dirty; }
EXP void* CSharp_ParametricSystem_getType(void* p) { return new CwString(sys(p).type); }
EXP void CSharp_ParametricSystem_setType(void* p, void* t) { sys(p).type = str(t); }
EXP void* CSharp_ParametricSystem_getDisplayName(void* p) { return new CwString(sys(p).displayName()); }

EXP void* CSharp_ParametricSystem_recalculateHash__SWIG_0(void* p, cbool relevantOnly) {
  auto& s = sys(p);
  s.hash = hashParameters(s.params, relevantOnly);
  return handle(std::make_shared<ByteArrayImp>(s.hash));
}
EXP void* CSharp_ParametricSystem_recalculateHash__SWIG_1(void* p) { return CSharp_ParametricSystem_recalculateHash__SWIG_0(p, false); }
EXP void* CSharp_ParametricSystem_getHash(void* p) { return handle(std::make_shared<ByteArrayImp>(sys(p).hash)); }

EXP void* CSharp_ParametricSystem_getTranslationDatabase(void* p) { return handle(sys(p).translations); }
// A new database named reference, read from location (relative to the document's folder).
EXP void CSharp_ParametricSystem_setTranslationDatabase(void* p, void* reference, void* location) {
  auto& s = sys(p);
  auto t = std::make_shared<TranslationDatabaseImp>();
  t->name = str(reference);
  if (!str(location).isEmpty() && !t->load(QFileInfo(s.location).dir().filePath(str(location))))
    raise(ERR_IO, "cannot read the translation file");
  s.translations = t;
}

// The parameters whose text value names an existing file or folder that is referencePath or lies below it
// (relative values from the document's folder).
EXP void* CSharp_ParametricSystem_getReferencedPathParameters(void* p, void* referencePath) {
  auto& s = sys(p);
  QDir doc = QFileInfo(s.location).dir();
  QString ref = QDir::cleanPath(doc.absoluteFilePath(str(referencePath)));
  QList<std::shared_ptr<ParameterImp>> out;
  for (auto& x : s.params) {
    QString path = QDir::cleanPath(doc.absoluteFilePath(x->value->v.toString()));
    if (x->value->type == V_STRING && QFileInfo::exists(path) && (path == ref || path.startsWith(ref + '/'))) out.append(x);
  }
  return listOf(out);
}

// This system's content becomes a copy of other's; handles to this system stay valid.
EXP void CSharp_ParametricSystem_copyFrom(void* p, void* other) {
  auto& s = sys(p);
  auto o = raw<ParametricSystemImp>(other);
  auto copy = o ? std::dynamic_pointer_cast<ParametricSystemImp>(cloneObject(*o)) : nullptr;
  if (!copy || o == &s) return;
  for (auto& x : s.params) x->source.reset();
  s.name = copy->name, s.userValues = copy->userValues, s.type = copy->type, s.location = o->location;
  s.hash = copy->hash, s.translations = copy->translations, s.params = copy->params;
  for (auto& x : s.params) s.adopt(x);
  s.contaminate();
}

EXP void CSharp_ParametricSystem_beginEdit(void* p) { sys(p).edits++; }
EXP void CSharp_ParametricSystem_endEdit__SWIG_0(void* p) { sys(p).endEdit(nullptr); }
EXP void CSharp_ParametricSystem_endEdit__SWIG_1(void* p, void* options) { sys(p).endEdit(options); }
EXP void CSharp_ParametricSystem_rebuild__SWIG_0(void* p, void* options) { sys(p).rebuild(options); }
EXP void CSharp_ParametricSystem_rebuild__SWIG_1(void* p) { sys(p).rebuild(nullptr); }
EXP void CSharp_ParametricSystem_setRebuildEnabled(void* p, cbool flag) { sys(p).rebuildEnabled = flag; }

EXP unsigned CSharp_ParametricSystem_getNumParameters(void* p) { return sys(p).params.size(); }
EXP void* CSharp_ParametricSystem_getParameter(void* p, unsigned ix) { return paramHandle(sys(p), (int)qMin(ix, 0x7fffffffu)); }
EXP void* CSharp_ParametricSystem_findParameter(void* p, void* key) { return paramHandle(sys(p), sys(p).indexOf(str(key))); }
// The parameter bound to expression, else a new one (key: Parameter.indexExpPrefix, a number, suffix).
EXP void* CSharp_ParametricSystem_findOrAddExpression__SWIG_0(void* p, void* expression, void* value, const char* suffix) {
  auto& s = sys(p);
  for (int i = 0; i < s.params.size(); i++)
    if (s.params[i]->boundExpression == str(expression)) return paramHandle(s, i);
  auto x = makeParameter(freeKey(s, INDEX_EXP_PREFIX, qs(suffix)), variant(value));
  x->boundExpression = str(expression);
  s.insert(s.params.size(), x);
  x->evaluate();
  return handle(x);
}
EXP void* CSharp_ParametricSystem_findOrAddExpression__SWIG_1(void* p, void* expression, void* value) {
  return CSharp_ParametricSystem_findOrAddExpression__SWIG_0(p, expression, value, nullptr);
}
static int tagIndex(ParametricSystemImp& s, void* tag) {
  for (int i = 0; i < s.params.size(); i++)
    if (s.params[i]->tag == str(tag)) return i;
  return -1;
}
// A missing tag is an error here; findParameterByTagSafe just gives an invalid parameter.
EXP void* CSharp_ParametricSystem_findParameterByTag(void* p, void* tag) {
  int ix = tagIndex(sys(p), tag);
  if (ix < 0) raise(ERR_RANGE, "no parameter with that tag");
  return paramHandle(sys(p), ix);
}
EXP void* CSharp_ParametricSystem_findParameterByTagSafe(void* p, void* tag) { return paramHandle(sys(p), tagIndex(sys(p), tag)); }
EXP void* CSharp_ParametricSystem_addParameter__SWIG_0(void* p, void* key, void* value) {
  return addAt(sys(p), sys(p).params.size(), str(key), variant(value));
}
EXP void* CSharp_ParametricSystem_addParameter__SWIG_1(void* p, void* value, const char* keySuffix) {
  return addAt(sys(p), sys(p).params.size(), freeKey(sys(p), "p", qs(keySuffix)), variant(value));
}
// Before a parameter not in the system (or NULL): at the end.
EXP void* CSharp_ParametricSystem_insertParameter(void* p, void* key, void* value, void* before) {
  int ix = indexOfImp(sys(p), before);
  return addAt(sys(p), ix < 0 ? sys(p).params.size() : ix, str(key), variant(value));
}
EXP void CSharp_ParametricSystem_addParameter__SWIG_2(void* p, void* param) {
  auto x = as<ParameterImp>(param);
  if (x && !sys(p).params.contains(x)) sys(p).insert(sys(p).params.size(), x);
}
EXP void CSharp_ParametricSystem_removeParameter__SWIG_0(void* p, void* param) { sys(p).removeAt(indexOfImp(sys(p), param)); }
EXP void CSharp_ParametricSystem_removeParameter__SWIG_1(void* p, void* key) { sys(p).removeAt(sys(p).indexOf(str(key))); }

// One group per UI group, in the order of their first parameter.
EXP void* CSharp_ParametricSystem_getGroupedParameters(void* p, void* filter) {
  auto g = std::make_shared<ParameterGroupsImp>();
  for (auto& x : matching(sys(p), filter)) {
    int i = g->indexOf(x->uiGroup);
    if (i < 0) i = g->add(x->uiGroup, std::make_shared<ParameterListImp>());
    auto& l = *g->groups[i]->parameters;
    l.insert(l.items.size(), x);
  }
  return handle(g);
}
EXP void* CSharp_ParametricSystem_getInputParameters(void* p, void* filter) {
  QList<std::shared_ptr<ParameterImp>> out;
  for (auto& x : matching(sys(p), filter))
    if (isInput(x)) out.append(x);
  return listOf(out);
}
EXP void* CSharp_ParametricSystem_getInputUiParameters(void* p) {
  QList<std::shared_ptr<ParameterImp>> out;
  for (auto& x : sys(p).params)
    if (isInputUi(sys(p), x)) out.append(x);
  return listOf(out);
}
EXP void* CSharp_ParametricSystem_getAllParameters(void* p, void* filter) { return listOf(matching(sys(p), filter)); }
EXP cbool CSharp_ParametricSystem_isInputUiParameter(void* p, void* param) { return isInputUi(sys(p), as<ParameterImp>(param)); }

EXP cbool CSharp_ParametricSystem_saveToFile__SWIG_0(void* p, void* path, cbool compressed) {
  return raw<ParametricSystemImp>(p) && saveObject(str(path), sys(p), compressed);
}
EXP cbool CSharp_ParametricSystem_saveToFile__SWIG_1(void* p, void* path) { return CSharp_ParametricSystem_saveToFile__SWIG_0(p, path, false); }
// Relative paths are also looked for in the options' and the earlier documents' folders; invalid when unreadable.
EXP void* CSharp_ParametricSystem_readFromFile__SWIG_0(void* path, void* options) { return readSystem(str(path), options); }
EXP void* CSharp_ParametricSystem_readFromFile__SWIG_1(void* path) { return readSystem(str(path), nullptr); }
EXP void* CSharp_ParametricSystem_uiTemplateExt() {
  static CwString ext(UI_EXT);
  return &ext;
}
EXP void* CSharp_ParametricSystem_readUiTemplate(void* name) { return readSystem(str(name) + UI_EXT, nullptr); }

EXP void CSharp_ParametricSystem_registerCallback(void* p, void* c) { sys(p).callbacks.add((IRef*)c); }
EXP void CSharp_ParametricSystem_unregisterCallback(void* p, void* c) { sys(p).callbacks.remove((IRef*)c); }

// ---- ParametricSystemCallback: the plain entries are the base behaviour, which does nothing.

CALLBACK_CLASS(ParametricSystemCallback)
EXP void CSharp_ParametricSystemCallback_director_connect(void* p, void (*d0)(void*), void (*d1)(void*)) {
  auto c = (ParametricSystemCallbackImp*)p;
  c->on[0] = d0;
  c->on[1] = d1;
}
EXP void CSharp_ParametricSystemCallback_onRebuildFinished(void*, void*) {}
EXP void CSharp_ParametricSystemCallback_onContaminated(void*, void*) {}
