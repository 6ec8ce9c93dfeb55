// Stands in for the native cwVisualDotNetRelease library: Node, Group, Transform, MatrixTransform, NodeCallback.
#include "visual.h"
#include "geometry.h"
#include "options.h"
#include <osg/MatrixTransform>
#include <osg/ValueObject>
#include <osgDB/ReadFile>

enum StateBit : unsigned {
  UNPICKABLE = 1, HIDDEN = 2, EDGE = 4, TRANSPARENT = 8, SELECTED = 16, SUPPRESSED = 32, MIRROR = 64,
  POINT_NODE = 128, EDGE_NODE = 256, FROZEN = 512
};

static unsigned state(const osg::Node* n) {
  unsigned s = 0;
  n->getUserValue("state", s);
  return s;
}

// Sets bit on n (and its subtree), telling n's callbacks when its selection changes.
static void apply(osg::Node* n, unsigned bit, bool on, bool subtree) {
  unsigned s = state(n), t = on ? s | bit : s & ~bit;
  if (s != t) {
    n->setUserValue("state", t);
    if (bit == SELECTED) nodeImp(n)->notify();
  }
  if (osg::Group* g = subtree ? n->asGroup() : nullptr)
    for (unsigned i = 0; i < g->getNumChildren(); ++i) apply(g->getChild(i), bit, on, true);
}
static void setBit(void* p, unsigned bit, bool on, int applyAt = 0) {
  if (osg::Node* n = osgNode<osg::Node>(p)) apply(n, bit, on, applyAt == 1);
}
static cbool hasBit(void* p, unsigned bit) {
  osg::Node* n = osgNode<osg::Node>(p);
  return n && (state(n) & bit);
}
// Whether an ancestor of the node on any path to a root has bit.
static cbool inherited(void* p, unsigned bit) {
  osg::Node* n = osgNode<osg::Node>(p);
  if (n)
    for (auto& path : n->getParentalNodePaths())
      for (osg::Node* a : path)
        if (a != n && (state(a) & bit)) return true;
  return false;
}

// ---- Node

UPCAST(Node)
DELETE(Node)
INVALID(Node)
EXP void* CSharp_new_Node__SWIG_0(void* r) { return castNode<osg::Node>(r); }
EXP void* CSharp_new_Node__SWIG_1() { return nodeHandle(new osg::Node); }
// A plain scene-graph node carries no node data and no parameters.
EXP void* CSharp_Node_getINodeData(void* p) { return new Referenced; }
EXP void* CSharp_Node_asGroup(void* p) { return castNode<osg::Group>(p); }
// Drawing on screen is a stand-in: there is no viewer to redraw.
EXP void CSharp_Node_requestRedraw(void* p) {}
EXP void* CSharp_Node_getParent(void* p, unsigned i) {
  osg::Node* n = osgNode<osg::Node>(p);
  return nodeHandle(n && i < n->getNumParents() ? n->getParent(i) : nullptr);
}
EXP unsigned CSharp_Node_getNumParents(void* p) {
  osg::Node* n = osgNode<osg::Node>(p);
  return n ? n->getNumParents() : 0;
}
EXP void CSharp_Node_setSuppressed(void* p, cbool on) { setBit(p, SUPPRESSED, on); }
EXP cbool CSharp_Node_getSuppressed(void* p) { return hasBit(p, SUPPRESSED); }
EXP void CSharp_Node_setUnpickable(void* p, cbool on) { setBit(p, UNPICKABLE, on); }
EXP cbool CSharp_Node_getUnpickable(void* p) { return hasBit(p, UNPICKABLE); }
EXP void CSharp_Node_setVisible__SWIG_0(void* p, cbool on, int applyAt) { setBit(p, HIDDEN, !on, applyAt); }
EXP void CSharp_Node_setVisible__SWIG_1(void* p, cbool on) { setBit(p, HIDDEN, !on); }
EXP cbool CSharp_Node_getVisible(void* p) { return !hasBit(p, HIDDEN); }
EXP cbool CSharp_Node_hasInheritedInvisibility(void* p) { return inherited(p, HIDDEN); }
EXP void CSharp_Node_setFrozen__SWIG_0(void* p, cbool on, int applyAt) { setBit(p, FROZEN, on, applyAt); }
EXP void CSharp_Node_setFrozen__SWIG_1(void* p, cbool on) { setBit(p, FROZEN, on); }
EXP cbool CSharp_Node_getFrozen(void* p) { return hasBit(p, FROZEN); }
EXP void CSharp_Node_setTransparent__SWIG_0(void* p, cbool on, int applyAt) { setBit(p, TRANSPARENT, on, applyAt); }
EXP void CSharp_Node_setTransparent__SWIG_1(void* p, cbool on) { setBit(p, TRANSPARENT, on); }
EXP cbool CSharp_Node_getTransparent(void* p) { return hasBit(p, TRANSPARENT); }
EXP cbool CSharp_Node_hasInheritedTransparency(void* p) { return inherited(p, TRANSPARENT); }
EXP cbool CSharp_Node_hasImmediateTransparency(void* p) { return hasBit(p, TRANSPARENT); }
EXP void CSharp_Node_setSelected__SWIG_0(void* p, cbool on, int applyAt) { setBit(p, SELECTED, on, applyAt); }
EXP void CSharp_Node_setSelected__SWIG_1(void* p, cbool on) { setBit(p, SELECTED, on); }
EXP cbool CSharp_Node_getSelected(void* p) { return hasBit(p, SELECTED); }
EXP cbool CSharp_Node_hasInheritedSelection(void* p) { return inherited(p, SELECTED); }
EXP cbool CSharp_Node_hasImmediateSelection(void* p) { return hasBit(p, SELECTED); }
EXP unsigned CSharp_Node_unpickableMask() { return UNPICKABLE; }
EXP unsigned CSharp_Node_hiddenMask() { return HIDDEN; }
EXP unsigned CSharp_Node_edgeMask() { return EDGE; }
EXP unsigned CSharp_Node_transparentMask() { return TRANSPARENT; }
EXP unsigned CSharp_Node_selectedMask() { return SELECTED; }
EXP unsigned CSharp_Node_suppressedMask() { return SUPPRESSED; }
EXP unsigned CSharp_Node_mirrorMask() { return MIRROR; }
EXP unsigned CSharp_Node_pointNodeMask() { return POINT_NODE; }
EXP cbool CSharp_Node_isPointNode(void* p) { return hasBit(p, POINT_NODE); }
EXP unsigned CSharp_Node_edgeNodeMask() { return EDGE_NODE; }
EXP cbool CSharp_Node_isEdgeNode(void* p) { return hasBit(p, EDGE_NODE); }
EXP cbool CSharp_Node_isParametric(void* p) { return false; }
EXP void* CSharp_Node_getParametricType(void* p) { return new CwString; }
EXP unsigned CSharp_Node_getNumParameters(void* p) { return 0; }
EXP void* CSharp_Node_getParameter(void* p, unsigned i) { return new Referenced; }
EXP void* CSharp_Node_getDisplayName(void* p) {
  NodeImp* n = raw<NodeImp>(p);
  return new CwString(n ? n->displayName() : QString());
}
// The reader looks for a relative path in the options' locations and database paths; an invalid node when
// the file does not read.
EXP void* CSharp_Node_loadFromFile(const char* path, void* options) {
  osg::ref_ptr<osgDB::Options> o;
  if (OptionsImp* from = raw<OptionsImp>(options)) {
    o = new osgDB::Options(from->optionString.toStdString());
    for (const QString& dir : from->locations + from->databasePaths) o->getDatabasePathList().push_back(dir.toStdString());
    for (auto i = from->pluginStringData.begin(); i != from->pluginStringData.end(); ++i)
      o->setPluginStringData(i.key().toStdString(), i.value().toStdString());
  }
  osg::ref_ptr<osg::Node> n = osgDB::readNodeFile(path ? path : "", o.get());
  return nodeHandle(n.get());
}
EXP void CSharp_Node_registerCallback(void* p, void* callback) {
  if (NodeImp* n = raw<NodeImp>(p)) n->callbacks.add((IRef*)callback);
}
EXP void CSharp_Node_unregisterCallback(void* p, void* callback) {
  if (NodeImp* n = raw<NodeImp>(p)) n->callbacks.remove((IRef*)callback);
}
EXP void CSharp_Node_notifyCallbacks(void* p) {
  if (NodeImp* n = raw<NodeImp>(p)) n->notify();
}

// ---- NodeCallback: the plain onSelectionChanged does nothing; a C# override is reached through the director.

EXP void* CSharp_new_NodeCallback() { return static_cast<IRef*>(new NodeCallbackImp); }
EXP void* CSharp_NodeCallback_SWIGUpcast(void* p) { return p; }
EXP void CSharp_delete_NodeCallback(void* p) { delete (IRef*)p; }
EXP void CSharp_NodeCallback_onSelectionChanged(void* p, void* node) {}
EXP void CSharp_NodeCallback_director_connect(void* p, void (*onSelectionChanged)(void*)) {
  ((NodeCallbackImp*)(IRef*)p)->onSelectionChanged = onSelectionChanged;
}

// ---- Group

static osg::Group* group(void* p) { return osgNode<osg::Group>(p); }
static void setChildrenState(void* p, bool visible, bool transparent, bool unpickable) {
  if (osg::Group* g = group(p))
    for (unsigned i = 0; i < g->getNumChildren(); ++i) {
      apply(g->getChild(i), HIDDEN, !visible, false);
      apply(g->getChild(i), TRANSPARENT, transparent, false);
      apply(g->getChild(i), UNPICKABLE, unpickable, false);
    }
}

UPCAST(Group)
DELETE(Group)
INVALID(Group)
EXP void* CSharp_new_Group__SWIG_0(void* r) { return castNode<osg::Group>(r); }
EXP void* CSharp_new_Group__SWIG_1() { return nodeHandle(new osg::Group); }
EXP unsigned CSharp_Group_getNumChildren(void* p) { return group(p) ? group(p)->getNumChildren() : 0; }
EXP void CSharp_Group_addChild(void* p, void* child) {
  if (osg::Group* g = group(p)) g->addChild(osgNode<osg::Node>(child));
}
EXP void* CSharp_Group_getChild(void* p, unsigned i) {
  osg::Group* g = group(p);
  return nodeHandle(g && i < g->getNumChildren() ? g->getChild(i) : nullptr);
}
EXP void CSharp_Group_removeChild(void* p, unsigned i) {
  osg::Group* g = group(p);
  if (g && i < g->getNumChildren())
    g->removeChildren(i, 1);
  else
    raiseVisual(ERR_INDEX, "child index out of range");
}
EXP void CSharp_Group_removeAllChildren(void* p) {
  if (osg::Group* g = group(p)) g->removeChildren(0, g->getNumChildren());
}
// The number of children for a node that is not a child.
EXP unsigned CSharp_Group_getChildIndex(void* p, void* child) {
  osg::Group* g = group(p);
  return g ? g->getChildIndex(osgNode<osg::Node>(child)) : 0;
}
EXP cbool CSharp_Group_containsChild(void* p, void* child) {
  osg::Group* g = group(p);
  osg::Node* c = osgNode<osg::Node>(child);
  return g && c && g->containsNode(c);
}
EXP void CSharp_Group_setChildrenState__SWIG_0(void* p, cbool visible, cbool transparent, cbool unpickable) {
  setChildrenState(p, visible, transparent, unpickable);
}
EXP void CSharp_Group_setChildrenState__SWIG_1(void* p, cbool visible, cbool transparent) {
  setChildrenState(p, visible, transparent, false);
}
EXP void CSharp_Group_setChildrenState__SWIG_2(void* p, cbool visible) { setChildrenState(p, visible, false, false); }
// Whether parentNode is an ancestor of childNode.
EXP cbool CSharp_Group_hasParentLink(void* parentNode, void* childNode) {
  osg::Node* parent = osgNode<osg::Node>(parentNode);
  osg::Node* child = osgNode<osg::Node>(childNode);
  if (parent && child)
    for (auto& path : child->getParentalNodePaths())
      for (osg::Node* a : path)
        if (a == parent && a != child) return true;
  return false;
}

// ---- Transform, MatrixTransform

UPCAST(Transform)
DELETE(Transform)
INVALID(Transform)
EXP void* CSharp_new_Transform__SWIG_0(void* r) { return castNode<osg::Transform>(r); }
EXP void* CSharp_new_Transform__SWIG_1() { return nodeHandle(new osg::Transform); }

static osg::MatrixTransform* mt(void* p) { return osgNode<osg::MatrixTransform>(p); }
UPCAST(MatrixTransform)
DELETE(MatrixTransform)
INVALID(MatrixTransform)
EXP void* CSharp_new_MatrixTransform__SWIG_0(void* r) { return castNode<osg::MatrixTransform>(r); }
EXP void* CSharp_new_MatrixTransform__SWIG_1() { return nodeHandle(new osg::MatrixTransform); }
EXP void CSharp_MatrixTransform_setMatrix(void* p, void* m) {
  if (mt(p) && m) mt(p)->setMatrix(val<osg::Matrixd>(m));
}
EXP void* CSharp_MatrixTransform_getMatrix(void* p) { return new Matrix(mt(p) ? mt(p)->getMatrix() : osg::Matrixd()); }
EXP void CSharp_MatrixTransform_preMult(void* p, void* m) {
  if (mt(p) && m) mt(p)->preMult(val<osg::Matrixd>(m));
}
EXP void CSharp_MatrixTransform_postMult(void* p, void* m) {
  if (mt(p) && m) mt(p)->postMult(val<osg::Matrixd>(m));
}
EXP void* CSharp_MatrixTransform_getInverseMatrix(void* p) {
  return new Matrix(mt(p) ? mt(p)->getInverseMatrix() : osg::Matrixd());
}
