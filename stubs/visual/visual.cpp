// Stands in for the native cwVisualDotNetRelease library: errors, the node implementation and its persistence.
#include "visual.h"
#include <QHash>
#include <osg/Camera>
#include <osg/Transform>
#include <osgText/Text>
#include <osgDB/FileNameUtils>
#include <osgDB/Registry>
#include <osgDB/WriteFile>
#include <mutex>
#include <sstream>

typedef void (*ExceptionCallback)(const char*);
typedef void (*ExceptionArgumentCallback)(const char*, const char*);
static ExceptionCallback indexCallback;
static ExceptionArgumentCallback rangeCallback;

EXP void SWIGRegisterExceptionCallbacks_cwVisualDotNetRelease(ExceptionCallback index) { indexCallback = index; }
EXP void SWIGRegisterExceptionArgumentCallbacks_cwVisualDotNetRelease(ExceptionArgumentCallback range) { rangeCallback = range; }

void raiseVisual(ErrKind kind, const char* message) {
  if (kind == ERR_INDEX) indexCallback(message);
  if (kind == ERR_RANGE) rangeCallback(message, "");
}

// Each osg node's NodeImp, kept while something besides it holds either of them. Calls may come from several threads.
static std::mutex impsLock;
static QHash<osg::Node*, std::shared_ptr<NodeImp>>& imps() {
  static auto* all = new QHash<osg::Node*, std::shared_ptr<NodeImp>>;  // never freed: osg may be gone at exit
  return *all;
}

std::shared_ptr<NodeImp> nodeImp(osg::Node* n) {
  std::lock_guard<std::mutex> hold(impsLock);
  std::shared_ptr<NodeImp>& i = imps()[n];
  if (!i) {
    i = std::make_shared<NodeImp>();
    i->node = n;
    i->name = QString::fromStdString(n->getName());
  }
  std::shared_ptr<NodeImp> found = i;
  for (bool dropped = true; dropped;) {
    dropped = false;
    for (auto j = imps().begin(); j != imps().end();)
      if (j.value().use_count() == 1 && j.key()->referenceCount() == 1) {
        j = imps().erase(j);
        dropped = true;
      } else {
        ++j;
      }
  }
  return found;
}

Referenced* nodeHandle(osg::Node* n) { return n ? handle(nodeImp(n)) : new Referenced; }

void syncNames() {
  std::lock_guard<std::mutex> hold(impsLock);
  for (auto i = imps().begin(); i != imps().end(); ++i) i.key()->setName(i.value()->name.toStdString());
}

void NodeImp::setNode(osg::Node* n) {
  std::lock_guard<std::mutex> hold(impsLock);
  std::shared_ptr<NodeImp> self = imps().take(node.get());
  node = n;
  imps()[n] = self;
}

void NodeImp::notify() {
  callbacks.each<NodeCallbackImp>([this](NodeCallbackImp* c) {
    Referenced h(nodeImp(node.get()));
    if (c->onSelectionChanged) c->onSelectionChanged(&h);
  });
}

const char* NodeImp::classId() const {
  if (dynamic_cast<osg::Camera*>(node.get())) return "Camera";
  if (dynamic_cast<osgText::Text*>(node.get())) return "TextNode";
  osg::Transform* t = node->asTransform();
  return t ? (t->asMatrixTransform() ? "MatrixTransform" : "Transform") : node->asGroup() ? "Group" : "Node";
}

QString NodeImp::displayName() const { return name.isEmpty() ? classId() : name; }

// Stored fields: the node and its subtree in the osgt text format.
static osgDB::ReaderWriter* osgt(osg::ref_ptr<osgDB::Options>& options) {
  options = new osgDB::Options;
  options->setPluginStringData("fileType", "Ascii");
  return osgDB::Registry::instance()->getReaderWriterForExtension("osgt");
}

void NodeImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  syncNames();
  osg::ref_ptr<osgDB::Options> options;
  std::ostringstream s;
  osgt(options)->writeNode(*node, s, options);
  w.writeTextElement("osg", QString::fromStdString(s.str()));
}

void NodeImp::readField(QXmlStreamReader& r) {
  if (r.name() != QLatin1String("osg")) return RefObjectImp::readField(r);
  osg::ref_ptr<osgDB::Options> options;
  std::istringstream s(r.readElementText().toStdString());
  osg::ref_ptr<osg::Node> n = osgt(options)->readNode(s, options).getNode();
  if (n) setNode(n);
}

bool NodeImp::saveToFile(const QString& path) const {
  std::string p = path.toStdString();
  if (!osgDB::Registry::instance()->getReaderWriterForExtension(osgDB::getLowerCaseFileExtension(p))) return false;
  syncNames();
  return osgDB::writeNodeFile(*node, p);
}

static std::shared_ptr<RefObjectImp> makeNode() { return nodeImp(new osg::Node); }
static RegisterClass nodeClasses[] = {{"Node", makeNode}, {"Group", makeNode}, {"Transform", makeNode}, {"MatrixTransform", makeNode}};
