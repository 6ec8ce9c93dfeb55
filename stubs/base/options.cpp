// Stands in for the native zalraLixRelease library: Options, the settings handed to loading and saving.
#include "options.h"
#include <QDir>
#include <QFileInfo>

QString OptionsImp::findFile(const QString& path) const {
  if (QFileInfo::exists(path) || QDir::isAbsolutePath(path)) return path;
  for (const QString& dir : locations + databasePaths)
    if (QFileInfo::exists(QDir(dir).filePath(path))) return QDir(dir).filePath(path);
  return path;
}

static const OptionsImp& opts(void* p) {
  static const OptionsImp none;
  auto o = raw<OptionsImp>(p);
  return o ? *o : none;
}
template <class F> static void change(void* p, F f) {
  if (auto o = raw<OptionsImp>(p)) f(*o);
}

UPCAST(Options)
DELETE(Options)
INVALID(Options)
EXP void* CSharp_new_Options() { return handle(std::make_shared<OptionsImp>()); }
EXP void CSharp_Options_setOptionString(void* p, void* s) {
  change(p, [&](OptionsImp& o) { o.optionString = str(s); });
}
EXP void* CSharp_Options_getOptionString(void* p) { return new CwString(opts(p).optionString); }
EXP void CSharp_Options_addLocation(void* p, void* s) {
  change(p, [&](OptionsImp& o) { o.locations.append(str(s)); });
}
EXP void CSharp_Options_removeLocation(void* p, void* s) {
  change(p, [&](OptionsImp& o) { o.locations.removeAll(str(s)); });
}
EXP void CSharp_Options_setPluginStringData(void* p, void* key, void* value) {
  change(p, [&](OptionsImp& o) { o.pluginStringData[str(key)] = str(value); });
}
EXP void* CSharp_Options_getPluginStringData(void* p, void* key) { return new CwString(opts(p).pluginStringData.value(str(key))); }
EXP void CSharp_Options_setPluginData(void* p, void* key, void* value) {
  change(p, [&](OptionsImp& o) { o.pluginData[str(key)] = value; });
}
EXP void* CSharp_Options_getPluginData(void* p, void* key) { return opts(p).pluginData.value(str(key)); }
EXP void CSharp_Options_setUserData(void* p, void* data) {
  change(p, [&](OptionsImp& o) { o.userData = data ? ((Referenced*)data)->imp : nullptr; });
}
EXP void CSharp_Options_setDatabasePath(void* p, void* s) {
  change(p, [&](OptionsImp& o) { o.databasePaths = QStringList(str(s)); });
}
EXP void CSharp_Options_addDatabasePath(void* p, void* s) {
  change(p, [&](OptionsImp& o) { o.databasePaths.append(str(s)); });
}
EXP void* CSharp_Options_clone(void* p) {
  auto o = raw<OptionsImp>(p);
  return handle(o ? std::make_shared<OptionsImp>(*o) : nullptr);
}
