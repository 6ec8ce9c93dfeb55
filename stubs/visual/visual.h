// Stands in for the native cwVisualDotNetRelease library: the scene-graph objects the Visual classes share.
#pragma once
#include "core.h"
#include <osg/Node>

// Queues a C# exception of the Visual P/Invoke class (the kinds its SWIGExceptionHelper registers: ERR_INDEX, ERR_RANGE).
void raiseVisual(ErrKind kind, const char* message);

// What a Node handle (Node, Group, Transform, MatrixTransform and below) shares: the osg node it stands for.
// An osg node has one NodeImp while the node lives, so name, user values and callbacks set through one handle
// are seen through all. Kinds are told by the osg node's type; the state bits live in the node's user values.
struct NodeImp : RefObjectImp {
  osg::ref_ptr<osg::Node> node;
  CallbackSet callbacks;  // NodeCallbacks told when this node's selection changes
  void setNode(osg::Node* n);
  void notify();  // calls each callback's onSelectionChanged with this node
  const char* classId() const override;
  QString displayName() const override;
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
  bool saveToFile(const QString& path) const override;  // with osgDB, when it writes path's extension
};
std::shared_ptr<NodeImp> nodeImp(osg::Node* n);  // the NodeImp of n, made when it has none
Referenced* nodeHandle(osg::Node* n);            // a new handle sharing it (invalid for null)
void syncNames();                                // gives the osg nodes the names of their NodeImps
// The osg node behind handle h as a T, or null.
template <class T> T* osgNode(void* h) {
  NodeImp* i = raw<NodeImp>(h);
  return i ? dynamic_cast<T*>(i->node.get()) : nullptr;
}
// A new handle sharing h's implementation when its node is a T, else an invalid one.
template <class T> Referenced* castNode(void* h) { return nodeHandle(osgNode<T>(h)); }

// The callback object behind a C# NodeCallback; a null slot means the C# subclass does not override it.
struct NodeCallbackImp : IRef {
  void (*onSelectionChanged)(void* node) = nullptr;
};
