// Stands in for the native zalraLixRelease library: Database, the settings of a database connection (none is opened).
#include "params.h"

EXP void* CSharp_CwString_toEncryptedString(void* p, void* aad);

struct DatabaseImp : RefObjectImp {
  QString connection, driver, host, database, user, password, port, driverOptions;
  QStringList searchPaths;
  const char* classId() const override { return "Database"; }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
static RegisterClass databaseClass("Database", [] { return std::make_shared<DatabaseImp>(); });

static const QPair<const char*, QString DatabaseImp::*> databaseTexts[] = {
    {"connection", &DatabaseImp::connection}, {"driver", &DatabaseImp::driver}, {"host", &DatabaseImp::host},
    {"database", &DatabaseImp::database}, {"user", &DatabaseImp::user}, {"password", &DatabaseImp::password},
    {"port", &DatabaseImp::port}, {"driverOptions", &DatabaseImp::driverOptions}};

void DatabaseImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  for (auto& f : databaseTexts) w.writeTextElement(f.first, this->*f.second);
  for (auto& s : searchPaths) w.writeTextElement("searchPath", s);
}

void DatabaseImp::readField(QXmlStreamReader& r) {
  for (auto& f : databaseTexts)
    if (r.name() == QLatin1String(f.first)) return void(this->*f.second = r.readElementText());
  if (r.name() == QLatin1String("searchPath")) searchPaths.append(r.readElementText());
  else RefObjectImp::readField(r);
}

static DatabaseImp& db(void* p) { return imp<DatabaseImp>(p); }

UPCAST(Database)
DELETE(Database)
INVALID(Database)
EXP void* CSharp_new_Database__SWIG_0() { return handle(std::make_shared<DatabaseImp>()); }
EXP void* CSharp_new_Database__SWIG_1(void* name) {
  auto d = std::make_shared<DatabaseImp>();
  d->connection = str(name);
  return handle(d);
}
EXP void* CSharp_Database_getConnectionName(void* p) { return new CwString(db(p).connection); }
#define DATABASE_TEXT(Name, field)                                                     \
  EXP void* CSharp_Database_get##Name(void* p) { return new CwString(db(p).field); } \
  EXP void CSharp_Database_set##Name(void* p, void* s) { db(p).field = str(s); }
DATABASE_TEXT(DriverName, driver)
DATABASE_TEXT(HostName, host)
DATABASE_TEXT(DatabaseName, database)
DATABASE_TEXT(UserName, user)
DATABASE_TEXT(PortNumber, port)
DATABASE_TEXT(DriverOptions, driverOptions)
EXP void* CSharp_Database_getUserPassword(void* p) { return new CwString(db(p).password); }
// Encrypted with CwString's encryption, the connection name being the aad that toDecryptedString needs.
EXP void CSharp_Database_setUserPassword__SWIG_0(void* p, void* pw, cbool encrypt) {
  if (!encrypt) return void(db(p).password = str(pw));
  CwString plain(str(pw)), aad(db(p).connection);
  auto sealed = (CwString*)CSharp_CwString_toEncryptedString(&plain, &aad);
  db(p).password = sealed->s;
  delete sealed;
}
// Without the flag the password is kept as given.
EXP void CSharp_Database_setUserPassword__SWIG_1(void* p, void* pw) { CSharp_Database_setUserPassword__SWIG_0(p, pw, false); }
EXP void CSharp_Database_addDatabasePath(void* p, void* s) { db(p).searchPaths.append(str(s)); }
EXP void CSharp_Database_clearSearchPaths(void* p) { db(p).searchPaths.clear(); }
EXP void* CSharp_Database_getSearchPaths(void* p) { return handle(std::make_shared<StringListImp>(db(p).searchPaths)); }
