// Stands in for the native zalraLixRelease library: TranslationDatabase, a table of key -> translated text.
#include "params.h"
#include <QFile>

static RegisterClass translationClass("TranslationDatabase", [] { return std::make_shared<TranslationDatabaseImp>(); });

bool TranslationDatabaseImp::load(const QString& path) {
  location = path;
  QFile f(path);
  if (!f.open(QIODevice::ReadOnly)) return false;
  table.clear();
  for (const QString& line : QString::fromUtf8(f.readAll()).split('\n'))
    if (!line.trimmed().isEmpty() && !line.startsWith('#')) add(line);
  return true;
}

void TranslationDatabaseImp::add(const QString& entry) {
  int eq = entry.indexOf('=');
  QString key = entry.left(eq).trimmed();
  table[key] = eq < 0 ? key : entry.mid(eq + 1).trimmed();
}

void TranslationDatabaseImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  if (!location.isEmpty()) w.writeTextElement("location", location);
  for (auto i = table.begin(); i != table.end(); ++i) {
    w.writeStartElement("entry");
    w.writeAttribute("key", i.key());
    w.writeCharacters(i.value());
    w.writeEndElement();
  }
}

void TranslationDatabaseImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("location")) {
    location = r.readElementText();
  } else if (r.name() == QLatin1String("entry")) {
    QString key = r.attributes().value("key").toString();
    table[key] = r.readElementText();
  } else {
    RefObjectImp::readField(r);
  }
}

// Reads the file at the location; an empty location reads nothing.
static void setLocation(TranslationDatabaseImp& t, const QString& path) {
  if (!path.isEmpty() && !t.load(path)) raise(ERR_IO, "cannot read the translation file");
}

UPCAST(TranslationDatabase)
DELETE(TranslationDatabase)
INVALID(TranslationDatabase)
EXP void* CSharp_new_TranslationDatabase__SWIG_0() { return handle(std::make_shared<TranslationDatabaseImp>()); }
EXP void* CSharp_new_TranslationDatabase__SWIG_1(void* location) {
  auto t = std::make_shared<TranslationDatabaseImp>();
  setLocation(*t, str(location));
  return handle(t);
}
EXP void CSharp_TranslationDatabase_setLocation(void* p, const char* location) { setLocation(imp<TranslationDatabaseImp>(p), qs(location)); }
EXP cbool CSharp_TranslationDatabase_contains(void* p, const char* key) { return imp<TranslationDatabaseImp>(p).table.contains(qs(key)); }
EXP void* CSharp_TranslationDatabase_translate(void* p, const char* key) { return new CwString(translated(&imp<TranslationDatabaseImp>(p), qs(key))); }
// "key=value", or a key that stands for itself.
EXP void CSharp_TranslationDatabase_addTranslationValue(void* p, const char* value) { imp<TranslationDatabaseImp>(p).add(qs(value)); }
