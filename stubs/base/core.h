// Stands in for the native zalraLixRelease library: the object model that every entry point shares.
#pragma once
#include <QString>
#include <QStringList>
#include <QVariant>
#include <QList>
#include <QPair>
#include <QXmlStreamWriter>
#include <QXmlStreamReader>
#include <cstdint>
#include <cstdlib>
#include <functional>
#include <memory>

#define EXP extern "C" __attribute__((visibility("default")))
// C# bool travels as a 4-byte int.
typedef unsigned int cbool;

uint64_t nextUniqueId();

// Errors queued as pending C# exceptions; the caller returns a plain default afterwards.
enum ErrKind { ERR_INDEX, ERR_CAST, ERR_IO, ERR_NULL, ERR_RANGE };
void raise(ErrKind kind, const char* message);

// Root of every native object: the C# CwObject.
struct CwObject {
  uint64_t uid = nextUniqueId();
  CwObject() {}
  CwObject(const CwObject&) {}
  CwObject& operator=(const CwObject&) { return *this; }
  virtual ~CwObject() {}
};

// Returned strings are malloc'd UTF-8 copies that the marshaller frees.
char* dupStr(const QString& s);
inline QString qs(const char* s) { return s ? QString::fromUtf8(s) : QString(); }

struct CwString : CwObject {
  QString s;
  std::string held;  // the copy that asStdString points at
  CwString(const QString& v = QString()) : s(v) {}
};
inline QString str(void* p) { return p ? ((CwString*)p)->s : QString(); }

// Referenced family: a handle holding a shared implementation.
struct Imp {
  uint64_t uid = nextUniqueId();
  Imp() {}
  Imp(const Imp&) {}
  virtual ~Imp() {}
};
struct Referenced : CwObject {
  std::shared_ptr<Imp> imp;
  Referenced(std::shared_ptr<Imp> i = nullptr) : imp(std::move(i)) {}
};
template <class T> std::shared_ptr<T> as(void* h) {
  return h ? std::dynamic_pointer_cast<T>(((Referenced*)h)->imp) : nullptr;
}
template <class T> T* raw(void* h) { return h ? dynamic_cast<T*>(((Referenced*)h)->imp.get()) : nullptr; }
inline Referenced* handle(std::shared_ptr<Imp> i) { return new Referenced(std::move(i)); }
// A new handle sharing h's implementation when it is of kind T, else an invalid one.
template <class T> Referenced* castHandle(void* h) { return new Referenced(as<T>(h)); }

#define UPCAST(X) EXP void* CSharp_##X##_SWIGUpcast(void* p) { return p; }
#define DELETE(X) EXP void CSharp_delete_##X(void* p) { delete (CwObject*)p; }
#define INVALID(X) EXP void* CSharp_##X##_invalid() { static Referenced none; return &none; }

// One value of the kinds of CwVariant::Type. Array-like and object kinds live in obj, so that the
// as... calls can hand out a pointer into the variant; the others live in v.
struct VariantImp : Imp {
  int type = 0;
  QVariant v;
  Referenced obj;
  VariantImp() {}
  VariantImp(int t, const QVariant& value) : type(t), v(value) {}
  VariantImp(const VariantImp& o) : Imp(o), type(o.type), v(o.v), obj(o.obj.imp) {}
};
std::shared_ptr<VariantImp> copyVariant(const VariantImp& from);  // deep copy
QString variantToString(const VariantImp& var);
bool variantFromString(VariantImp& var, const QString& text);     // parses into var.type

// Every persisted class: a RefObject with name and user values.
struct RefObjectImp : Imp {
  QString name;
  QList<QPair<QString, std::shared_ptr<VariantImp>>> userValues;
  virtual const char* classId() const { return "RefObject"; }
  virtual QString displayName() const { return name; }
  // Persistence: write stores this class's fields (calling its base first); readField reads one child
  // element of the object that write wrote (or hands it to its base), consuming it.
  virtual void write(QXmlStreamWriter& w) const;
  virtual void readField(QXmlStreamReader& r);
  virtual void readDone() {}  // after the last field was read
  // Saves in a format of the class's own for path (e.g. by its extension); false lets saveObject write XML.
  virtual bool saveToFile(const QString& path) const { return false; }
};
std::shared_ptr<RefObjectImp> cloneObject(const RefObjectImp& o);  // deep copy of the same class

// The factory that persistence builds objects from, by class id.
struct RegisterClass {
  RegisterClass(const char* classId, std::function<std::shared_ptr<RefObjectImp>()> make);
};
void writeObject(QXmlStreamWriter& w, const RefObjectImp& o);
std::shared_ptr<RefObjectImp> readObject(QXmlStreamReader& r);  // r at the <object> start element
void writeVariant(QXmlStreamWriter& w, const char* element, const VariantImp& var);
std::shared_ptr<VariantImp> readVariant(QXmlStreamReader& r);  // r at the variant's start element
QByteArray objectToXml(const RefObjectImp& o);
std::shared_ptr<RefObjectImp> objectFromXml(const QByteArray& xml);  // null when it does not parse
bool saveObject(const QString& path, const RefObjectImp& o, bool compressed);
std::shared_ptr<RefObjectImp> loadObject(const QString& path);  // plain or compressed; null on failure

// Root of the callback (director) objects, the C# IReferenced. A callback registered on objects is
// taken out of their lists when it is deleted.
struct CallbackSet;
struct IRef {
  bool referenced = true;
  QList<CallbackSet*> sets;
  virtual ~IRef();
};
struct CallbackSet {
  QList<IRef*> items;
  CallbackSet() {}
  CallbackSet(const CallbackSet&) {}
  CallbackSet& operator=(const CallbackSet&) { return *this; }
  ~CallbackSet();
  void add(IRef* c);
  void remove(IRef* c);
  // Calls f for each registered callback of type T (a copy of the list, so f may unregister).
  template <class T, class F> void each(F f) const {
    for (IRef* c : QList<IRef*>(items))
      if (T* t = dynamic_cast<T*>(c)) f(t);
  }
};
