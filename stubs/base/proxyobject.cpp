// Stands in for the native zalraLixRelease library: ProxyObject and ProxyObjectCallback.
#include "image.h"
#include "project.h"
#include <QDir>
#include <QFileInfo>
#include <QUrl>

std::shared_ptr<ProxyObjectImp> ProxyObjectImp::make() {
  auto p = std::make_shared<ProxyObjectImp>();
  p->fileName->source = p;
  return p;
}
static RegisterClass proxyObjectClass("ProxyObject", [] { return ProxyObjectImp::make(); });

QString ProxyObjectImp::path() const {
  if (reference.isEmpty()) return fileName->value->v.toString();
  QString filled = reference;
  for (int i = 0; i < referenceParameters.size(); i++) {
    auto& p = referenceParameters[i];
    filled.replace('%' + QString::number(i + 1), p ? variantToString(*p->value) : QString());
  }
  return filled;
}

// A relative path is taken from the location (a folder, also as a file: URL), else found through the
// proxy options' locations, else from the working folder.
QString ProxyObjectImp::resolvedPath() const {
  QString file = path();
  if (file.isEmpty()) return file;
  QUrl url(location);
  QString dir = url.isLocalFile() ? url.toLocalFile() : location;
  if (!dir.isEmpty()) file = QDir(dir).filePath(file);
  else if (proxyOptions) file = proxyOptions->findFile(file);
  return QDir::cleanPath(QFileInfo(file).absoluteFilePath());
}

void ProxyObjectImp::setProxy(std::shared_ptr<RefObjectImp> next) {
  if (next == proxy) return;
  Referenced self(shared_from_this()), previous(proxy), now(next), opts(proxyOptions);
  callbacks.each<ProxyObjectCallbackImp>([&](ProxyObjectCallbackImp* c) { if (c->changing) c->changing(&self, &previous); });
  proxy = next;
  dirty = true;
  callbacks.each<ProxyObjectCallbackImp>([&](ProxyObjectCallbackImp* c) {
    if (c->changed) c->changed(&self, &previous, &now, &opts);
  });
}

// NODE, SHADER and HEIGHT_IMAGE proxies are scene graph nodes and shaders of the visual engine, which the
// Base library does not hold: they stay unloaded.
bool ProxyObjectImp::load(bool quiet) {
  QString file = resolvedPath();
  std::shared_ptr<RefObjectImp> next;
  loaded = false;
  if (mode == MODE_OBJECT) {
    next = loadObject(file);
  } else if (mode == MODE_IMAGE) {
    auto image = std::make_shared<ImageImp>();
    if (image->load(file, cache)) next = image;
  } else {
    return false;
  }
  if (!next) {
    if (!quiet) raise(ERR_IO, ("cannot load the proxy file " + file).toUtf8().constData());
    return false;
  }
  setProxy(next);
  loaded = true;
  dirty = false;
  return true;
}

std::shared_ptr<VariantImp> ProxyObjectImp::lookup(const QString& key) {
  for (auto& p : QList<std::shared_ptr<ParameterImp>>{fileName} + parameters + referenceParameters)
    if (p && p->key == key) return p->value;
  return nullptr;
}

void ProxyObjectImp::parameterChanged(ParameterImp& p) {
  if (&p != fileName.get()) return;
  loaded = false;
  dirty = true;
  Referenced self(shared_from_this());
  CwString name(p.value->v.toString());
  callbacks.each<ProxyObjectCallbackImp>([&](ProxyObjectCallbackImp* c) { if (c->fileNameChanged) c->fileNameChanged(&self, &name); });
}

// ---- persistence

static void writeOptions(QXmlStreamWriter& w, const char* element, const std::shared_ptr<OptionsImp>& o) {
  if (!o) return;
  w.writeStartElement(element);
  w.writeTextElement("optionString", o->optionString);
  for (auto& l : o->locations) w.writeTextElement("location", l);
  for (auto& d : o->databasePaths) w.writeTextElement("databasePath", d);
  for (auto it = o->pluginStringData.begin(); it != o->pluginStringData.end(); ++it) {
    w.writeStartElement("pluginString");
    w.writeAttribute("key", it.key());
    w.writeCharacters(it.value());
    w.writeEndElement();
  }
  w.writeEndElement();
}

static std::shared_ptr<OptionsImp> readOptions(QXmlStreamReader& r) {
  auto o = std::make_shared<OptionsImp>();
  while (r.readNextStartElement()) {
    QString key = r.attributes().value("key").toString(), name = r.name().toString(), text = r.readElementText();
    if (name == "optionString") o->optionString = text;
    else if (name == "location") o->locations.append(text);
    else if (name == "databasePath") o->databasePaths.append(text);
    else if (name == "pluginString") o->pluginStringData[key] = text;
  }
  return o;
}

static void writeChild(QXmlStreamWriter& w, const char* element, const RefObjectImp* o) {
  w.writeStartElement(element);
  if (o) writeObject(w, *o);
  w.writeEndElement();
}

template <class T> static std::shared_ptr<T> readChild(QXmlStreamReader& r) {
  std::shared_ptr<T> o;
  while (r.readNextStartElement()) o = std::dynamic_pointer_cast<T>(readObject(r));
  return o;
}

static const QPair<const char*, bool ProxyObjectImp::*> proxyFlags[] = {
    {"loading", &ProxyObjectImp::loading}, {"saving", &ProxyObjectImp::saving}, {"cache", &ProxyObjectImp::cache},
    {"readOnly", &ProxyObjectImp::readOnly}, {"dirty", &ProxyObjectImp::dirty}, {"loaded", &ProxyObjectImp::loaded}};

void ProxyObjectImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("mode", QString::number(mode));
  w.writeTextElement("location", location);
  w.writeTextElement("reference", reference);
  for (auto& f : proxyFlags) w.writeTextElement(f.first, this->*f.second ? "1" : "0");
  writeChild(w, "fileName", fileName.get());
  for (auto& p : parameters) writeChild(w, "parameter", p.get());
  for (auto& p : referenceParameters) writeChild(w, "referenceParameter", p.get());
  if (proxy && saving) writeChild(w, "proxy", proxy.get());
  writeOptions(w, "proxyOptions", proxyOptions);
  writeOptions(w, "options", options);
}

void ProxyObjectImp::readField(QXmlStreamReader& r) {
  for (auto& f : proxyFlags)
    if (r.name() == QLatin1String(f.first)) return void(this->*f.second = r.readElementText() == "1");
  QString name = r.name().toString();
  if (name == "mode") mode = r.readElementText().toInt();
  else if (name == "location") location = r.readElementText();
  else if (name == "reference") reference = r.readElementText();
  else if (name == "parameter") parameters.append(readChild<ParameterImp>(r));
  else if (name == "referenceParameter") referenceParameters.append(readChild<ParameterImp>(r));
  else if (name == "proxy") proxy = readChild<RefObjectImp>(r);
  else if (name == "proxyOptions") proxyOptions = readOptions(r);
  else if (name == "options") options = readOptions(r);
  else if (name != "fileName") RefObjectImp::readField(r);
  else if (auto f = readChild<ParameterImp>(r)) (fileName = f)->source = weak_from_this();
}

// Read without its proxy object, it loads the external reference when loading is on.
void ProxyObjectImp::readDone() {
  if (proxy) return;
  loaded = false;
  if (loading) load(true);
}

// ---- ProxyObject

static ProxyObjectImp& proxy(void* p) { return imp<ProxyObjectImp>(p); }
static void setReference(void* p, void* ref, std::initializer_list<void*> params) {
  auto& x = proxy(p);
  x.reference = str(ref);
  x.referenceParameters.clear();
  for (void* q : params) x.referenceParameters.append(as<ParameterImp>(q));
  x.loaded = false;
  x.dirty = true;
}

UPCAST(ProxyObject)
DELETE(ProxyObject)
INVALID(ProxyObject)
EXP void* CSharp_new_ProxyObject__SWIG_0(int mode) {
  auto p = ProxyObjectImp::make();
  p->mode = mode;
  return handle(p);
}
EXP void* CSharp_new_ProxyObject__SWIG_1() { return handle(ProxyObjectImp::make()); }
EXP void CSharp_ProxyObject_addParameter(void* p, void* param) {
  auto q = as<ParameterImp>(param);
  if (q && !proxy(p).parameters.contains(q)) proxy(p).parameters.append(q);
}
EXP void CSharp_ProxyObject_removeParameter(void* p, void* param) { proxy(p).parameters.removeAll(as<ParameterImp>(param)); }
EXP cbool CSharp_ProxyObject_isExternalProxyLoaded(void* p) { return proxy(p).loaded; }
EXP cbool CSharp_ProxyObject_isExternal(void* p) { return !proxy(p).path().isEmpty(); }
EXP void CSharp_ProxyObject_setExternalReference__SWIG_0(void* p, void* r) { setReference(p, r, {}); }
EXP void CSharp_ProxyObject_setExternalReference__SWIG_1(void* p, void* r, void* a, void* b, void* c, void* d, void* e) {
  setReference(p, r, {a, b, c, d, e});
}
EXP void CSharp_ProxyObject_setExternalReference__SWIG_2(void* p, void* r, void* a, void* b, void* c, void* d) {
  setReference(p, r, {a, b, c, d});
}
EXP void CSharp_ProxyObject_setExternalReference__SWIG_3(void* p, void* r, void* a, void* b, void* c) { setReference(p, r, {a, b, c}); }
EXP void CSharp_ProxyObject_setExternalReference__SWIG_4(void* p, void* r, void* a, void* b) { setReference(p, r, {a, b}); }
EXP void CSharp_ProxyObject_setExternalReference__SWIG_5(void* p, void* r, void* a) { setReference(p, r, {a}); }
EXP void* CSharp_ProxyObject_getExternalReference(void* p) { return new CwString(proxy(p).reference); }
EXP void* CSharp_ProxyObject_getResolvedAbsolutePath(void* p) { return new CwString(proxy(p).resolvedPath()); }
EXP void CSharp_ProxyObject_setProxyMode(void* p, int mode) { proxy(p).mode = mode; }
EXP void CSharp_ProxyObject_setFileName(void* p, void* s) { proxy(p).fileName->setValue(VariantImp(V_STRING, str(s))); }
EXP void* CSharp_ProxyObject_getFileName(void* p) { return new CwString(proxy(p).fileName->value->v.toString()); }
EXP void* CSharp_ProxyObject_getFileNameParameter(void* p) { return handle(proxy(p).fileName); }
EXP void* CSharp_ProxyObject_getProxyOptions(void* p) { return handle(proxy(p).proxyOptions); }
EXP void CSharp_ProxyObject_setProxyOptions(void* p, void* o) { proxy(p).proxyOptions = as<OptionsImp>(o); }
EXP void* CSharp_ProxyObject_getOptions(void* p) { return handle(proxy(p).options); }
EXP void CSharp_ProxyObject_setOptions(void* p, void* o) { proxy(p).options = as<OptionsImp>(o); }
EXP void* CSharp_ProxyObject_getProxyObject(void* p) { return handle(proxy(p).proxy); }
// Set by hand, the proxy no longer is the loaded file's object.
EXP void CSharp_ProxyObject_setProxyObject(void* p, void* o) {
  proxy(p).setProxy(as<RefObjectImp>(o));
  proxy(p).loaded = false;
}
EXP void CSharp_ProxyObject_setLocation(void* p, void* s) { proxy(p).location = str(s); }
EXP void* CSharp_ProxyObject_getLocation(void* p) { return new CwString(proxy(p).location); }
#define PROXY_FLAG(Get, Set, field)                                      \
  EXP cbool CSharp_ProxyObject_##Get(void* p) { return proxy(p).field; } \
  EXP void CSharp_ProxyObject_##Set(void* p, cbool b) { proxy(p).field = b; }
PROXY_FLAG(getProxyLoading, setProxyLoading, loading)
PROXY_FLAG(getCacheEnabled, setCacheEnabled, cache)
PROXY_FLAG(getReadOnly, setReadOnly, readOnly)
EXP void CSharp_ProxyObject_setProxySaving(void* p, cbool b) { proxy(p).saving = b; }
EXP cbool CSharp_ProxyObject_isProxyObjectValid(void* p) { return proxy(p).proxy != nullptr; }
EXP cbool CSharp_ProxyObject_isDirty(void* p) { return proxy(p).dirty; }
EXP void CSharp_ProxyObject_loadExternalReference(void* p) { proxy(p).load(); }
EXP void CSharp_ProxyObject_registerCallback(void* p, void* c) { proxy(p).callbacks.add((IRef*)c); }
EXP void CSharp_ProxyObject_unregisterCallback(void* p, void* c) { proxy(p).callbacks.remove((IRef*)c); }

// ---- ProxyObjectCallback: the plain entries are the base behaviour, which does nothing.

CALLBACK_CLASS(ProxyObjectCallback)
EXP void CSharp_ProxyObjectCallback_director_connect(void* p, void (*d0)(void*, void*), void (*d1)(void*, void*),
                                                     void (*d2)(void*, void*, void*, void*)) {
  auto c = (ProxyObjectCallbackImp*)p;
  c->fileNameChanged = d0;
  c->changing = d1;
  c->changed = d2;
}
EXP void CSharp_ProxyObjectCallback_onFileNameChanged(void*, void*, void*) {}
EXP void CSharp_ProxyObjectCallback_onProxyChanging(void*, void*, void*) {}
EXP void CSharp_ProxyObjectCallback_onProxyChanged(void*, void*, void*, void*, void*) {}
