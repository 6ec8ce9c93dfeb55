// Stands in for the native zalraLixRelease library: ParameterList, ParameterGroups, their callbacks and the maps.
#include "params.h"
#include <QCryptographicHash>
#include <map>

static RegisterClass listClass("ParameterList", [] { return std::make_shared<ParameterListImp>(); });
static RegisterClass groupsClass("ParameterGroups", [] { return std::make_shared<ParameterGroupsImp>(); });

ParameterListImp::~ParameterListImp() {
  for (auto& p : items) p->holders.removeOne(this);
}

int ParameterListImp::indexOf(const QString& key) const {
  for (int i = 0; i < items.size(); i++)
    if (items[i]->key == key) return i;
  return -1;
}

void ParameterListImp::insert(int ix, std::shared_ptr<ParameterImp> p) {
  ix = qBound(0, ix, items.size());
  tell<ParameterListCallbackImp>(callbacks, 0, ix);
  items.insert(ix, p);
  p->holders.append(this);
  tell<ParameterListCallbackImp>(callbacks, 1, ix);
}

void ParameterListImp::removeAt(int ix) {
  if (ix < 0 || ix >= items.size()) return;
  tell<ParameterListCallbackImp>(callbacks, 2, ix);
  items[ix]->holders.removeOne(this);
  items.removeAt(ix);
  tell<ParameterListCallbackImp>(callbacks, 3, ix);
}

void ParameterListImp::clear() {
  for (int i = items.size() - 1; i >= 0; i--) removeAt(i);
}

void ParameterListImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  for (auto& p : items) writeObject(w, *p);
}

void ParameterListImp::readField(QXmlStreamReader& r) {
  if (r.name() != QLatin1String("object")) return RefObjectImp::readField(r);
  if (auto p = std::dynamic_pointer_cast<ParameterImp>(readObject(r))) insert(items.size(), p);
}

QByteArray hashParameters(const QList<std::shared_ptr<ParameterImp>>& items, bool relevantOnly) {
  QCryptographicHash h(QCryptographicHash::Sha1);
  for (auto& p : items)
    if (!relevantOnly || p->isRelevant())
      h.addData((p->key + '=' + valueText(relevantOnly ? p->relevantValue() : *p->value) + '\n').toUtf8());
  return h.result();
}

// A list item's text as the most specific of int, double, bool and string.
static VariantImp guess(const QString& t) {
  bool ok;
  int i = t.toInt(&ok);
  if (ok) return VariantImp(V_INT, i);
  double d = t.toDouble(&ok);
  if (ok) return VariantImp(V_DOUBLE, d);
  if (t == "true" || t == "false") return VariantImp(V_BOOL, t == "true");
  return VariantImp(V_STRING, t);
}

// ---- ParameterList

UPCAST(ParameterList)
DELETE(ParameterList)
INVALID(ParameterList)
EXP void* CSharp_new_ParameterList__SWIG_0() { return handle(std::make_shared<ParameterListImp>()); }
// Items "key=value" (or a bare key) separated by delim.
EXP void* CSharp_new_ParameterList__SWIG_1(void* list, char delim) {
  auto l = std::make_shared<ParameterListImp>();
  for (const QString& item : str(list).split(QChar(delim), Qt::SkipEmptyParts)) {
    int eq = item.indexOf('=');
    l->insert(l->items.size(), makeParameter(item.left(eq).trimmed(), eq < 0 ? VariantImp() : guess(item.mid(eq + 1).trimmed())));
  }
  return handle(l);
}
EXP void* CSharp_new_ParameterList__SWIG_2(void* list) { return CSharp_new_ParameterList__SWIG_1(list, ';'); }

static void* itemHandle(const ParameterListImp& l, int ix) { return handle(ix >= 0 && ix < l.items.size() ? l.items[ix] : nullptr); }
EXP void* CSharp_ParameterList_getParameter(void* p, unsigned i) { return itemHandle(imp<ParameterListImp>(p), (int)i); }
EXP unsigned CSharp_ParameterList_size(void* p) { return imp<ParameterListImp>(p).items.size(); }
EXP void CSharp_ParameterList_addParameter(void* p, void* param) {
  auto& l = imp<ParameterListImp>(p);
  if (auto x = as<ParameterImp>(param)) l.insert(l.items.size(), x);
}
EXP void CSharp_ParameterList_insert(void* p, unsigned ix, void* param) {
  if (auto x = as<ParameterImp>(param)) imp<ParameterListImp>(p).insert((int)qMin(ix, 0x7fffffffu), x);
}
EXP void* CSharp_ParameterList_findParameter__SWIG_0(void* p, void* key) {
  auto& l = imp<ParameterListImp>(p);
  return itemHandle(l, l.indexOf(str(key)));
}
// The item with the argument's key.
EXP void* CSharp_ParameterList_findParameter__SWIG_1(void* p, void* param) {
  auto& l = imp<ParameterListImp>(p);
  auto x = as<ParameterImp>(param);
  return itemHandle(l, x ? l.indexOf(x->key) : -1);
}
EXP void* CSharp_ParameterList_findParameterByTag(void* p, void* tag) {
  auto& l = imp<ParameterListImp>(p);
  int ix = -1;
  for (int i = l.items.size() - 1; i >= 0; i--)
    if (l.items[i]->tag == str(tag)) ix = i;
  return itemHandle(l, ix);
}
EXP int CSharp_ParameterList_indexOf__SWIG_0(void* p, void* param) { return imp<ParameterListImp>(p).items.indexOf(as<ParameterImp>(param)); }
EXP int CSharp_ParameterList_indexOf__SWIG_1(void* p, const char* key) { return imp<ParameterListImp>(p).indexOf(qs(key)); }
EXP cbool CSharp_ParameterList_contains(void* p, void* param) { return CSharp_ParameterList_indexOf__SWIG_0(p, param) >= 0; }
EXP void CSharp_ParameterList_removeParameter__SWIG_0(void* p, void* param) {
  auto& l = imp<ParameterListImp>(p);
  l.removeAt(l.items.indexOf(as<ParameterImp>(param)));
}
EXP void CSharp_ParameterList_removeParameter__SWIG_1(void* p, unsigned ix) { imp<ParameterListImp>(p).removeAt((int)qMin(ix, 0x7fffffffu)); }
EXP void CSharp_ParameterList_clear(void* p) { imp<ParameterListImp>(p).clear(); }
// Replaces the items by the other list's (shared) parameters.
EXP void CSharp_ParameterList_assign(void* p, void* other) {
  auto& l = imp<ParameterListImp>(p);
  auto o = as<ParameterListImp>(other);
  auto items = o ? o->items : QList<std::shared_ptr<ParameterImp>>();
  l.clear();
  for (auto& x : items) l.insert(l.items.size(), x);
}
EXP void CSharp_ParameterList_registerCallback(void* p, void* c) { imp<ParameterListImp>(p).callbacks.add((IRef*)c); }
EXP void CSharp_ParameterList_unregisterCallback(void* p, void* c) { imp<ParameterListImp>(p).callbacks.remove((IRef*)c); }
EXP void* CSharp_ParameterList_calculateHash__SWIG_0(void* p, cbool relevantOnly) {
  return handle(std::make_shared<ByteArrayImp>(hashParameters(imp<ParameterListImp>(p).items, relevantOnly)));
}
EXP void* CSharp_ParameterList_calculateHash__SWIG_1(void* p) { return CSharp_ParameterList_calculateHash__SWIG_0(p, false); }

// ---- ParameterGroups

int ParameterGroupsImp::indexOf(const QString& name) const {
  for (int i = 0; i < groups.size(); i++)
    if (groups[i]->name == name) return i;
  return -1;
}

int ParameterGroupsImp::add(const QString& name, std::shared_ptr<ParameterListImp> parameters) {
  int ix = indexOf(name);
  if (ix >= 0) {
    groups[ix]->parameters = parameters;
    return ix;
  }
  groups.append(std::make_shared<ParameterGroup>(ParameterGroup{name, parameters}));
  tell<ParameterGroupsCallbackImp>(callbacks, 2, groups.size() - 1);
  return groups.size() - 1;
}

void ParameterGroupsImp::removeAt(int ix) {
  if (ix < 0 || ix >= groups.size()) return;
  tell<ParameterGroupsCallbackImp>(callbacks, 0, ix);
  groups.removeAt(ix);
  tell<ParameterGroupsCallbackImp>(callbacks, 1, ix);
}

void ParameterGroupsImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  for (auto& g : groups) {
    w.writeStartElement("group");
    w.writeAttribute("name", g->name);
    writeObject(w, *g->parameters);
    w.writeEndElement();
  }
}

void ParameterGroupsImp::readField(QXmlStreamReader& r) {
  if (r.name() != QLatin1String("group")) return RefObjectImp::readField(r);
  auto g = std::make_shared<ParameterGroup>(ParameterGroup{r.attributes().value("name").toString(), nullptr});
  while (r.readNextStartElement()) g->parameters = std::dynamic_pointer_cast<ParameterListImp>(readObject(r));
  if (!g->parameters) g->parameters = std::make_shared<ParameterListImp>();
  groups.append(g);
}

UPCAST(ParameterGroups)
DELETE(ParameterGroups)
INVALID(ParameterGroups)
EXP void* CSharp_new_ParameterGroups() { return handle(std::make_shared<ParameterGroupsImp>()); }
// The group itself, which C# sees as an opaque pointer; NULL when there is none.
EXP void* CSharp_ParameterGroups_getParameterGroup(void* p, unsigned i) {
  auto& g = imp<ParameterGroupsImp>(p);
  return i < (unsigned)g.groups.size() ? g.groups[i].get() : nullptr;
}
EXP void* CSharp_ParameterGroups_findParameterGroup(void* p, void* key) {
  auto& g = imp<ParameterGroupsImp>(p);
  int ix = g.indexOf(str(key));
  return ix >= 0 ? g.groups[ix].get() : nullptr;
}
EXP unsigned CSharp_ParameterGroups_getNumParametersGroups(void* p) { return imp<ParameterGroupsImp>(p).groups.size(); }
EXP void CSharp_ParameterGroups_addParameterGroup(void* p, void* name, void* list) {
  auto l = as<ParameterListImp>(list);
  imp<ParameterGroupsImp>(p).add(str(name), l ? l : std::make_shared<ParameterListImp>());
}
// Makes the group when it is missing.
EXP void CSharp_ParameterGroups_addParameterToGroup(void* p, void* name, void* param) {
  auto& g = imp<ParameterGroupsImp>(p);
  auto x = as<ParameterImp>(param);
  if (!x) return;
  int ix = g.indexOf(str(name));
  auto& l = *g.groups[ix >= 0 ? ix : g.add(str(name), std::make_shared<ParameterListImp>())]->parameters;
  l.insert(l.items.size(), x);
}
EXP void CSharp_ParameterGroups_removeParameterFromGroup(void* p, void* name, void* param) {
  auto& g = imp<ParameterGroupsImp>(p);
  int ix = g.indexOf(str(name));
  if (ix >= 0) g.groups[ix]->parameters->removeAt(g.groups[ix]->parameters->items.indexOf(as<ParameterImp>(param)));
}
EXP void CSharp_ParameterGroups_removeParameterGroup(void* p, void* key) {
  auto& g = imp<ParameterGroupsImp>(p);
  g.removeAt(g.indexOf(str(key)));
}
EXP void CSharp_ParameterGroups_clear(void* p) {
  auto& g = imp<ParameterGroupsImp>(p);
  for (int i = g.groups.size() - 1; i >= 0; i--) g.removeAt(i);
}
// Groups of the same names holding the same (shared) parameters.
EXP void CSharp_ParameterGroups_assign(void* p, void* other) {
  auto& g = imp<ParameterGroupsImp>(p);
  auto o = as<ParameterGroupsImp>(other);
  auto groups = o ? o->groups : QList<std::shared_ptr<ParameterGroup>>();
  CSharp_ParameterGroups_clear(p);
  for (auto& x : groups) {
    auto l = std::make_shared<ParameterListImp>();
    for (auto& param : x->parameters->items) l->insert(l->items.size(), param);
    g.add(x->name, l);
  }
}
EXP void CSharp_ParameterGroups_registerCallback(void* p, void* c) { imp<ParameterGroupsImp>(p).callbacks.add((IRef*)c); }
EXP void CSharp_ParameterGroups_unregisterCallback(void* p, void* c) { imp<ParameterGroupsImp>(p).callbacks.remove((IRef*)c); }

// ---- the callbacks whose slots all take an index; the plain entries do nothing.

CALLBACK_CLASS(ParameterListCallback)
CALLBACK_CLASS(ParameterGroupsCallback)

EXP void CSharp_ParameterListCallback_director_connect(void* p, IndexSlot d0, IndexSlot d1, IndexSlot d2, IndexSlot d3, IndexSlot d4) {
  auto c = (ParameterListCallbackImp*)p;
  c->on[0] = d0, c->on[1] = d1, c->on[2] = d2, c->on[3] = d3, c->on[4] = d4;
}
EXP void CSharp_ParameterListCallback_onParameterAboutToInsert(void*, int) {}
EXP void CSharp_ParameterListCallback_onParameterInserted(void*, int) {}
EXP void CSharp_ParameterListCallback_onParameterAboutToRemove(void*, int) {}
EXP void CSharp_ParameterListCallback_onParameterRemoved(void*, int) {}
EXP void CSharp_ParameterListCallback_onParameterChanged(void*, int) {}

EXP void CSharp_ParameterGroupsCallback_director_connect(void* p, IndexSlot d0, IndexSlot d1, IndexSlot d2) {
  auto c = (ParameterGroupsCallbackImp*)p;
  c->on[0] = d0, c->on[1] = d1, c->on[2] = d2;
}
EXP void CSharp_ParameterGroupsCallback_onGroupAboutToBeRemoved(void*, int) {}
EXP void CSharp_ParameterGroupsCallback_onGroupRemoved(void*, int) {}
EXP void CSharp_ParameterGroupsCallback_onGroupInserted(void*, int) {}

// ---- ParameterMap (CwString -> Parameter) and MapStringToParameter (CwString -> ParameterList): the values
// are handles sharing the stored objects; getitem points into the map.

typedef std::map<QString, Referenced> HandleMap;
typedef HandleMap::iterator HandleIterator;
#define HANDLE_MAP(M)                                                                                        \
  EXP void* CSharp_new_##M##__SWIG_0() { return new HandleMap; }                                           \
  EXP void* CSharp_new_##M##__SWIG_1(void* o) { return o ? new HandleMap(*(HandleMap*)o) : new HandleMap; } \
  EXP void CSharp_delete_##M(void* m) { delete (HandleMap*)m; }                                            \
  EXP unsigned CSharp_##M##_size(void* m) { return ((HandleMap*)m)->size(); }                              \
  EXP cbool CSharp_##M##_isEmpty(void* m) { return ((HandleMap*)m)->empty(); }                             \
  EXP void CSharp_##M##_Clear(void* m) { ((HandleMap*)m)->clear(); }                                       \
  EXP cbool CSharp_##M##_ContainsKey(void* m, void* key) { return ((HandleMap*)m)->count(str(key)); }      \
  EXP cbool CSharp_##M##_Remove(void* m, void* key) { return ((HandleMap*)m)->erase(str(key)); }           \
  EXP void* CSharp_##M##_getitem(void* m, void* key) { return getItem(m, key); }                           \
  EXP void CSharp_##M##_setitem(void* m, void* key, void* v) { (*(HandleMap*)m)[str(key)].imp = impOf(v); } \
  EXP void CSharp_##M##_Add(void* m, void* key, void* v) { addItem(m, key, v); }                          \
  EXP void* CSharp_##M##_create_iterator_begin(void* m) { return new HandleIterator(((HandleMap*)m)->begin()); } \
  EXP void* CSharp_##M##_get_next_key(void* m, void* it) { return new CwString((*((HandleIterator*)it))++->first); } \
  EXP void CSharp_##M##_destroy_iterator(void* m, void* it) { delete (HandleIterator*)it; }

static std::shared_ptr<Imp> impOf(void* h) { return h ? ((Referenced*)h)->imp : nullptr; }
static void* getItem(void* m, void* key) {
  auto it = ((HandleMap*)m)->find(str(key));
  if (it != ((HandleMap*)m)->end()) return &it->second;
  raise(ERR_RANGE, "key not found");
  return nullptr;
}
static void addItem(void* m, void* key, void* v) {
  if (!((HandleMap*)m)->emplace(str(key), Referenced(impOf(v))).second) raise(ERR_RANGE, "key already exists");
}
HANDLE_MAP(ParameterMap)
HANDLE_MAP(MapStringToParameter)
