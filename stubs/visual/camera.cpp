// Stands in for the native cwVisualDotNetRelease library: Camera, a Transform over the scene it views. Nothing is
// drawn; its osg view and projection matrices are computed from the scene's bounds.
#include "visual.h"
#include "window.h"
#include <osg/Camera>
#include <osg/ComputeBoundsVisitor>
#include <osg/ValueObject>
#include <algorithm>
#include <cmath>

enum { CURRENT_VIEW, FRONT, BACK, TOP, BOTTOM, LEFT, RIGHT, ISOMETRIC_LEFT, ISOMETRIC_MIDDLE, ISOMETRIC_RIGHT, DIMETRIC_LEFT };
enum { ZOOM_BORDER_DEFAULT = 25 };
const double DEFAULT_FOV = 30;  // degrees

// What a camera holds besides its osg state (which keeps the rest in user values, so that it persists).
struct CameraLink : osg::Referenced {
  std::shared_ptr<GraphicsWindowImp> window;
  void* renderer = nullptr;
};

static osg::Camera* cam(void* p) { return osgNode<osg::Camera>(p); }
static CameraLink* link(osg::Camera* c) {
  CameraLink* l = dynamic_cast<CameraLink*>(c->getUserData());
  if (!l) c->setUserData(l = new CameraLink);
  return l;
}
template <class T> static T value(osg::Camera* c, const char* key, T otherwise) {
  c->getUserValue(key, otherwise);
  return otherwise;
}

// The viewport in pixels: the attached window's size.
static osg::Viewport* viewport(osg::Camera* c) {
  if (GraphicsWindowImp* w = link(c)->window.get()) c->setViewport(0, 0, std::max(w->width, 1), std::max(w->height, 1));
  if (!c->getViewport()) c->setViewport(0, 0, DEFAULT_WIDTH, DEFAULT_HEIGHT);
  return c->getViewport();
}
// The bounds of the scene, a unit box when it is empty.
static osg::BoundingBox bounds(osg::Camera* c) {
  osg::ComputeBoundsVisitor v;
  for (unsigned i = 0; i < c->getNumChildren(); ++i) c->getChild(i)->accept(v);
  return v.getBoundingBox().valid() ? v.getBoundingBox() : osg::BoundingBox(-1, -1, -1, 1, 1, 1);
}
// The viewing direction, up and right of the current view.
struct Axes {
  osg::Vec3d dir, right, up;
  Axes(const osg::Vec3d& d, const osg::Vec3d& u) : dir(d), right(d ^ u) {
    dir.normalize(), right.normalize();
    up = right ^ dir;
  }
};
static Axes axes(osg::Camera* c) {
  osg::Vec3d eye, center, up;
  c->getViewMatrixAsLookAt(eye, center, up);
  return Axes(center - eye, up);
}

// Sets the view and projection matrices from the state: the focus point "center", the half height "height" seen
// there, the field of view "fov" in degrees and "parallel" projection; near and far enclose the scene.
static void update(osg::Camera* c, const Axes& a) {
  osg::Vec3d center = value(c, "center", osg::Vec3d());
  double height = value(c, "height", 1.0), fov = value(c, "fov", DEFAULT_FOV), distance = height / std::tan(osg::DegreesToRadians(fov) / 2);
  osg::Vec3d eye = center - a.dir * distance;
  c->setViewMatrixAsLookAt(eye, center, a.up);
  osg::BoundingBox box = bounds(c);
  double depth = (osg::Vec3d(box.center()) - eye) * a.dir, nearest = depth - box.radius(), farthest = depth + box.radius();
  double aspect = viewport(c)->aspectRatio();
  if (value(c, "parallel", false))
    c->setProjectionMatrixAsOrtho(-height * aspect, height * aspect, -height, height, nearest, farthest);
  else
    c->setProjectionMatrixAsPerspective(fov, aspect, std::max(nearest, farthest * 1e-4), farthest);
}

// Looks along a's direction at the centre of the scene's bounds, seen whole within border pixels of each edge.
static void fit(osg::Camera* c, const Axes& a, int border) {
  osg::Viewport* v = viewport(c);
  double aspect = v->aspectRatio(), tanHalf = std::tan(osg::DegreesToRadians(value(c, "fov", DEFAULT_FOV)) / 2);
  double fillHeight = (v->height() - 2.0 * border) / v->height(), fillWidth = (v->width() - 2.0 * border) / v->width();
  bool parallel = value(c, "parallel", false);
  osg::BoundingBox box = bounds(c);
  double height = 0;
  for (unsigned i = 0; i < 8; ++i) {
    osg::Vec3d d = osg::Vec3d(box.corner(i)) - osg::Vec3d(box.center());
    double needed = std::max(std::abs(d * a.up) / fillHeight, std::abs(d * a.right) / (aspect * fillWidth));
    height = std::max(height, needed - (parallel ? 0 : (d * a.dir) * tanHalf));  // nearer corners look larger
  }
  c->setUserValue("center", osg::Vec3d(box.center()));
  c->setUserValue("height", height);
  update(c, a);
}

// The direction and up of each standard view (z up; front looks along +y).
static Axes standardAxes(int kind) {
  const double r2 = std::sqrt(2.0), r7 = std::sqrt(7.0);
  const osg::Vec3d z(0, 0, 1), dirs[] = {{0, 1, 0},  {0, -1, 0}, {0, 0, -1}, {0, 0, 1},   {1, 0, 0},
                                        {-1, 0, 0}, {1, 1, -1}, {0, r2, -1}, {-1, 1, -1}, {1, r7, -1}};
  return Axes(dirs[kind - FRONT], kind == TOP ? osg::Vec3d(0, 1, 0) : kind == BOTTOM ? osg::Vec3d(0, -1, 0) : z);
}
static void setToStandardView(void* p, int kind, int border) {
  osg::Camera* c = cam(p);
  if (!c) return;
  bool standard = kind >= FRONT && kind <= DIMETRIC_LEFT;
  if (standard) c->setUserValue("view", kind);
  fit(c, standard ? standardAxes(kind) : axes(c), border);
}

static std::shared_ptr<RefObjectImp> makeCamera() { return nodeImp(new osg::Camera); }
static RegisterClass cameraClass("Camera", makeCamera);

UPCAST(Camera)
DELETE(Camera)
INVALID(Camera)
EXP void* CSharp_new_Camera__SWIG_0(void* r) { return castNode<osg::Camera>(r); }
EXP void* CSharp_new_Camera__SWIG_1() {
  osg::ref_ptr<osg::Camera> c = new osg::Camera;
  fit(c, axes(c), ZOOM_BORDER_DEFAULT);
  return nodeHandle(c);
}
EXP void CSharp_Camera_setToStandardView__SWIG_0(void* p, int kind, int border) { setToStandardView(p, kind, border); }
EXP void CSharp_Camera_setToStandardView__SWIG_1(void* p, int kind) { setToStandardView(p, kind, ZOOM_BORDER_DEFAULT); }
EXP int CSharp_Camera_getCurrentStandardViewState(void* p) { return cam(p) ? value(cam(p), "view", int(CURRENT_VIEW)) : CURRENT_VIEW; }
EXP void CSharp_Camera_zoomToFit__SWIG_0(void* p, int border) {
  if (osg::Camera* c = cam(p)) fit(c, axes(c), border);
}
EXP void CSharp_Camera_zoomToFit__SWIG_1(void* p) { CSharp_Camera_zoomToFit__SWIG_0(p, ZOOM_BORDER_DEFAULT); }
// Zooms so that the rectangle of window pixels (from the top left) fills the view; an empty one changes nothing.
EXP void CSharp_Camera_zoomInRectangle(void* p, int x, int y, int width, int height) {
  osg::Camera* c = cam(p);
  if (!c || width <= 0 || height <= 0) return;
  osg::Viewport* v = viewport(c);
  Axes a = axes(c);
  double h = value(c, "height", 1.0), w = h * v->aspectRatio();
  osg::Vec3d center = value(c, "center", osg::Vec3d());
  center += a.right * (((x + width / 2.0) / v->width() - 0.5) * 2 * w) + a.up * ((0.5 - (y + height / 2.0) / v->height()) * 2 * h);
  c->setUserValue("center", center);
  c->setUserValue("height", h * std::max(width / v->width(), height / v->height()));
  update(c, a);
}
EXP cbool CSharp_Camera_setProjectionKind(void* p, int kind) {
  osg::Camera* c = cam(p);
  if (!c || kind < 0 || kind > 1) return false;
  c->setUserValue("parallel", kind == 1);
  update(c, axes(c));
  return true;
}
EXP int CSharp_Camera_getProjectionKind(void* p) { return cam(p) && value(cam(p), "parallel", false); }
// A renderer draws the camera's view on screen; with no screen the camera only holds it.
EXP void CSharp_Camera_setRenderer(void* p, void* renderer) {
  if (osg::Camera* c = cam(p)) link(c)->renderer = renderer;
}
EXP void CSharp_Camera_setLockRotationHint(void* p, cbool on) {
  if (osg::Camera* c = cam(p)) c->setUserValue("lockRotation", bool(on));
}
EXP cbool CSharp_Camera_getLockRotationHint(void* p) { return cam(p) && value(cam(p), "lockRotation", false); }
EXP void CSharp_Camera_setLockTranslationHint(void* p, cbool on) {
  if (osg::Camera* c = cam(p)) c->setUserValue("lockTranslation", bool(on));
}
EXP cbool CSharp_Camera_getLockTranslationHint(void* p) { return cam(p) && value(cam(p), "lockTranslation", false); }
// Keeps the size seen at the focus point, so the eye moves.
EXP void CSharp_Camera_setFieldOfView(void* p, double degrees) {
  if (osg::Camera* c = cam(p)) {
    c->setUserValue("fov", degrees);
    update(c, axes(c));
  }
}
EXP double CSharp_Camera_getFieldOfView(void* p) { return cam(p) ? value(cam(p), "fov", DEFAULT_FOV) : 0; }
EXP void CSharp_Camera_setClearColor(void* p, float r, float g, float b) {
  if (osg::Camera* c = cam(p)) c->setClearColor(osg::Vec4(r, g, b, 1));
}
EXP void CSharp_Camera_getClearColor(void* p, float* r, float* g, float* b) {
  osg::Vec4 color = cam(p) ? cam(p)->getClearColor() : osg::Vec4();
  *r = color.r(), *g = color.g(), *b = color.b();
}
EXP void CSharp_Camera_setGraphicsWindow(void* p, void* window) {
  if (osg::Camera* c = cam(p)) link(c)->window = as<GraphicsWindowImp>(window);
}
EXP void* CSharp_Camera_getGraphicsWindow(void* p) { return handle(cam(p) ? link(cam(p))->window : nullptr); }
