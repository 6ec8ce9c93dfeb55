// Stands in for the native zalraLixRelease library: ProxyObject, the stand-in for an object kept in another file.
#pragma once
#include "options.h"
#include "params.h"

enum ProxyLoadMode { MODE_OBJECT, MODE_NODE, MODE_IMAGE, MODE_SHADER, MODE_HEIGHT_IMAGE };

struct ProxyObjectCallbackImp : IRef {
  void (*fileNameChanged)(void*, void*) = nullptr;
  void (*changing)(void*, void*) = nullptr;
  void (*changed)(void*, void*, void*, void*) = nullptr;
};

// The file name is the value of its own parameter, whose changes the proxy hears as the parameter's source.
struct ProxyObjectImp : RefObjectImp, IParametric, std::enable_shared_from_this<ProxyObjectImp> {
  int mode = MODE_OBJECT;
  std::shared_ptr<ParameterImp> fileName = makeParameter("fileName", VariantImp(V_STRING, QString()));
  QString location, reference;
  QList<std::shared_ptr<ParameterImp>> parameters, referenceParameters;  // the latter: %1..%5 of the reference
  std::shared_ptr<RefObjectImp> proxy;
  std::shared_ptr<OptionsImp> proxyOptions, options;
  bool loading = true, saving = true, cache = true, readOnly = false, dirty = false, loaded = false;
  CallbackSet callbacks;
  static std::shared_ptr<ProxyObjectImp> make();
  const char* classId() const override { return "ProxyObject"; }
  QString path() const;  // the reference with its placeholders filled, else the file name
  QString resolvedPath() const;
  void setProxy(std::shared_ptr<RefObjectImp> next);  // with the callbacks' changing and changed
  bool load(bool quiet = false);  // quiet: a file that can't be loaded raises no error
  std::shared_ptr<VariantImp> lookup(const QString& key) override;
  void parameterChanged(ParameterImp& p) override;
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
  void readDone() override;
};
