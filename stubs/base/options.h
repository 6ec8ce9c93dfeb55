// Stands in for the native zalraLixRelease library: the settings of an Options object.
#pragma once
#include "core.h"
#include <QMap>

struct OptionsImp : Imp {
  QString optionString;
  QStringList locations, databasePaths;
  QMap<QString, QString> pluginStringData;
  QMap<QString, void*> pluginData;
  std::shared_ptr<Imp> userData;
  bool hasOption(const QString& word) const { return optionString.split(' ', Qt::SkipEmptyParts).contains(word); }
  // path as given when it exists or is absolute, else the first of locations and database paths holding it.
  QString findFile(const QString& path) const;
};
