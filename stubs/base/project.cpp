// Stands in for the native zalraLixRelease library: Project, global parameters by key with the project's metadata.
#include "project.h"
#include <map>

struct ProjectImp : RefObjectImp {
  std::map<QString, std::shared_ptr<ParameterImp>> parameters;
  int id = 0;
  QString version, lastChange, application, documentUri;
  std::shared_ptr<ProxyObjectImp> proxy;
  const char* classId() const override { return "Project"; }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
static RegisterClass projectClass("Project", [] { return std::make_shared<ProjectImp>(); });

static const QPair<const char*, QString ProjectImp::*> projectTexts[] = {
    {"version", &ProjectImp::version}, {"lastChange", &ProjectImp::lastChange},
    {"application", &ProjectImp::application}, {"documentUri", &ProjectImp::documentUri}};

void ProjectImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("id", QString::number(id));
  for (auto& f : projectTexts) w.writeTextElement(f.first, this->*f.second);
  for (auto& p : parameters) {
    w.writeStartElement("parameter");
    w.writeAttribute("key", p.first);
    writeObject(w, *p.second);
    w.writeEndElement();
  }
  if (!proxy) return;
  w.writeStartElement("proxy");
  writeObject(w, *proxy);
  w.writeEndElement();
}

void ProjectImp::readField(QXmlStreamReader& r) {
  for (auto& f : projectTexts)
    if (r.name() == QLatin1String(f.first)) return void(this->*f.second = r.readElementText());
  if (r.name() == QLatin1String("id")) {
    id = r.readElementText().toInt();
  } else if (r.name() == QLatin1String("parameter")) {
    QString key = r.attributes().value("key").toString();
    while (r.readNextStartElement())
      if (auto p = std::dynamic_pointer_cast<ParameterImp>(readObject(r))) parameters[key] = p;
  } else if (r.name() == QLatin1String("proxy")) {
    while (r.readNextStartElement()) proxy = std::dynamic_pointer_cast<ProxyObjectImp>(readObject(r));
  } else {
    RefObjectImp::readField(r);
  }
}

static ProjectImp& project(void* p) { return imp<ProjectImp>(p); }

UPCAST(Project)
DELETE(Project)
INVALID(Project)
EXP void* CSharp_new_Project() { return handle(std::make_shared<ProjectImp>()); }
// Shares the given parameter under the key, in place of one held there before.
EXP void CSharp_Project_addOrUpdateParameter(void* p, const char* key, void* param) {
  if (auto q = as<ParameterImp>(param)) project(p).parameters[qs(key)] = q;
}
EXP void CSharp_Project_removeParameter(void* p, const char* key) { project(p).parameters.erase(qs(key)); }
EXP void* CSharp_Project_findParameter(void* p, const char* key) {
  auto& m = project(p).parameters;
  auto it = m.find(qs(key));
  return handle(it == m.end() ? nullptr : it->second);
}
EXP unsigned int CSharp_Project_getNumParameters(void* p) { return project(p).parameters.size(); }
EXP void CSharp_Project_clearParameters(void* p) { project(p).parameters.clear(); }
EXP int CSharp_Project_getProjectID(void* p) { return project(p).id; }
EXP void CSharp_Project_setProjectID(void* p, int id) { project(p).id = id; }
#define PROJECT_TEXT(Name, field)                                                 \
  EXP char* CSharp_Project_get##Name(void* p) { return dupStr(project(p).field); } \
  EXP void CSharp_Project_set##Name(void* p, const char* s) { project(p).field = qs(s); }
PROJECT_TEXT(Version, version)
PROJECT_TEXT(LastChange, lastChange)
PROJECT_TEXT(Application, application)
PROJECT_TEXT(DocumentUri, documentUri)
EXP void* CSharp_Project_getProxy_1(void* p) { return handle(project(p).proxy); }
EXP void CSharp_Project_setProxy_1(void* p, void* proxy) { project(p).proxy = as<ProxyObjectImp>(proxy); }
// A ParameterMap (as in parameter_lists.cpp) of handles sharing the project's parameters.
EXP void* CSharp_Project_getParameterMapInternal(void* p) {
  auto m = new std::map<QString, Referenced>;
  for (auto& q : project(p).parameters) (*m)[q.first].imp = q.second;
  return m;
}
