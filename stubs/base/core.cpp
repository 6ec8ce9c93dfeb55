// Stands in for the native zalraLixRelease library: object ids, errors, persistence and the root classes.
#include "core.h"
#include <QFile>
#include <QMap>
#include <atomic>
#include <cmath>
#include <cstring>

uint64_t nextUniqueId() {
  static std::atomic<uint64_t> next(1);
  return next++;
}

typedef void (*ExceptionCallback)(const char*);
typedef void (*ExceptionArgumentCallback)(const char*, const char*);
static ExceptionCallback indexCallback, castCallback, ioCallback;
static ExceptionArgumentCallback nullCallback, rangeCallback;

EXP void SWIGRegisterExceptionCallbacks_zalraLixRelease(ExceptionCallback index, ExceptionCallback cast, ExceptionCallback io) {
  indexCallback = index;
  castCallback = cast;
  ioCallback = io;
}

EXP void SWIGRegisterExceptionArgumentCallbacks_zalraLixRelease(ExceptionArgumentCallback null, ExceptionArgumentCallback range) {
  nullCallback = null;
  rangeCallback = range;
}

void raise(ErrKind kind, const char* message) {
  switch (kind) {
    case ERR_INDEX: indexCallback(message); break;
    case ERR_CAST: castCallback(message); break;
    case ERR_IO: ioCallback(message); break;
    case ERR_NULL: nullCallback(message, ""); break;
    case ERR_RANGE: rangeCallback(message, ""); break;
  }
}

char* dupStr(const QString& s) { return strdup(s.toUtf8().constData()); }

IRef::~IRef() {
  for (CallbackSet* s : sets) s->items.removeAll(this);
}
CallbackSet::~CallbackSet() {
  for (IRef* c : items) c->sets.removeAll(this);
}
void CallbackSet::add(IRef* c) {
  if (!c || items.contains(c)) return;
  items.append(c);
  c->sets.append(this);
}
void CallbackSet::remove(IRef* c) {
  if (items.removeAll(c)) c->sets.removeAll(this);
}

// ---- persistence: one plain XML format; <object class="..."> with the fields each class writes.

static QMap<QString, std::function<std::shared_ptr<RefObjectImp>()>>& registry() {
  static QMap<QString, std::function<std::shared_ptr<RefObjectImp>()>> classes;
  return classes;
}
RegisterClass::RegisterClass(const char* classId, std::function<std::shared_ptr<RefObjectImp>()> make) {
  registry()[classId] = make;
}
static RegisterClass refObjectClass("RefObject", [] { return std::make_shared<RefObjectImp>(); });

void RefObjectImp::write(QXmlStreamWriter& w) const {
  w.writeTextElement("name", name);
  for (auto& u : userValues) {
    w.writeStartElement("user");
    w.writeAttribute("key", u.first);
    writeVariant(w, "value", *u.second);
    w.writeEndElement();
  }
}

void RefObjectImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("name")) {
    name = r.readElementText();
  } else if (r.name() == QLatin1String("user")) {
    QString key = r.attributes().value("key").toString();
    while (r.readNextStartElement()) userValues.append({key, readVariant(r)});
  } else {
    r.skipCurrentElement();
  }
}

void writeObject(QXmlStreamWriter& w, const RefObjectImp& o) {
  w.writeStartElement("object");
  w.writeAttribute("class", o.classId());
  o.write(w);
  w.writeEndElement();
}

std::shared_ptr<RefObjectImp> readObject(QXmlStreamReader& r) {
  auto make = registry().value(r.attributes().value("class").toString());
  if (!make) {
    r.skipCurrentElement();
    return nullptr;
  }
  std::shared_ptr<RefObjectImp> o = make();
  while (r.readNextStartElement()) o->readField(r);
  o->readDone();
  return o;
}

// Kinds held as an object (in VariantImp::obj) rather than as a QVariant.
static bool isObjectKind(int type) { return type == 11 || type == 12 || (type >= 180 && type <= 183 && type != 182); }

void writeVariant(QXmlStreamWriter& w, const char* element, const VariantImp& var) {
  w.writeStartElement(element);
  w.writeAttribute("type", QString::number(var.type));
  auto o = std::dynamic_pointer_cast<RefObjectImp>(var.obj.imp);
  if (isObjectKind(var.type)) {
    if (o) writeObject(w, *o);
  } else {
    w.writeCharacters(variantToString(var));
  }
  w.writeEndElement();
}

std::shared_ptr<VariantImp> readVariant(QXmlStreamReader& r) {
  auto var = std::make_shared<VariantImp>();
  var->type = r.attributes().value("type").toInt();
  if (isObjectKind(var->type)) {
    while (r.readNextStartElement()) var->obj.imp = readObject(r);
  } else {
    variantFromString(*var, r.readElementText());
  }
  return var;
}

QByteArray objectToXml(const RefObjectImp& o) {
  QByteArray xml;
  QXmlStreamWriter w(&xml);
  w.setAutoFormatting(true);
  w.writeStartDocument();
  writeObject(w, o);
  w.writeEndDocument();
  return xml;
}

std::shared_ptr<RefObjectImp> objectFromXml(const QByteArray& xml) {
  QXmlStreamReader r(xml);
  if (!r.readNextStartElement() || r.name() != QLatin1String("object")) return nullptr;
  auto o = readObject(r);
  return r.hasError() ? nullptr : o;
}

std::shared_ptr<RefObjectImp> cloneObject(const RefObjectImp& o) { return objectFromXml(objectToXml(o)); }

std::shared_ptr<VariantImp> copyVariant(const VariantImp& from) {
  auto var = std::make_shared<VariantImp>(from);
  if (auto o = std::dynamic_pointer_cast<RefObjectImp>(from.obj.imp)) var->obj.imp = cloneObject(*o);
  return var;
}

bool saveObject(const QString& path, const RefObjectImp& o, bool compressed) {
  if (o.saveToFile(path)) return true;
  QFile f(path);
  QByteArray xml = objectToXml(o);
  return f.open(QIODevice::WriteOnly) && f.write(compressed ? qCompress(xml) : xml) >= 0;
}

std::shared_ptr<RefObjectImp> loadObject(const QString& path) {
  QFile f(path);
  if (!f.open(QIODevice::ReadOnly)) return nullptr;
  QByteArray data = f.readAll();
  if (!data.trimmed().startsWith('<')) data = qUncompress(data);
  return objectFromXml(data);
}

// ---- CwObject, Referenced, IReferenced, Observer, ObserverSet

DELETE(CwObject)
EXP uint64_t CSharp_CwObject_getUniqueId(void* p) { return p ? ((CwObject*)p)->uid : 0; }

UPCAST(Referenced)
DELETE(Referenced)
INVALID(Referenced)
EXP void* CSharp_new_Referenced() { return handle(std::make_shared<Imp>()); }
EXP void CSharp_Referenced_setImp(void* p, void* other) { ((Referenced*)p)->imp = other ? ((Referenced*)other)->imp : nullptr; }
EXP uint64_t CSharp_Referenced_getUniqueId(void* p) {
  auto& imp = ((Referenced*)p)->imp;
  return imp ? imp->uid : 0;
}
EXP cbool CSharp_Referenced_isValid(void* p) { return p && ((Referenced*)p)->imp != nullptr; }

EXP void* CSharp_new_IReferenced__SWIG_0(cbool referenced) {
  IRef* r = new IRef;
  r->referenced = referenced;
  return r;
}
EXP void* CSharp_new_IReferenced__SWIG_1() { return new IRef; }
EXP void CSharp_delete_IReferenced(void* p) { delete (IRef*)p; }

// An observer holds no target until one is set, so a new one is a valid, empty observer.
UPCAST(Observer)
DELETE(Observer)
EXP void* CSharp_new_Observer() { return new CwObject; }
EXP cbool CSharp_Observer_isValid(void* p) { return p != nullptr; }
UPCAST(ObserverSet)
DELETE(ObserverSet)
EXP void* CSharp_new_ObserverSet() { return new CwObject; }
EXP cbool CSharp_ObserverSet_isValid(void* p) { return p != nullptr; }

UPCAST(RefObject)
DELETE(RefObject)
INVALID(RefObject)
