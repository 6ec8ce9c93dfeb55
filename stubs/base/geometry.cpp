// Stands in for the native zalraLixRelease library: vectors, Quat, Matrix and BoundingBox on OpenSceneGraph's value types.
#include "geometry.h"
#include <osg/io_utils>
#include <cmath>
#include <limits>
#include <sstream>

// Text in OpenSceneGraph's stream form; matrices keep every digit so that fromString reads them back exactly.
template <class T> static CwString* text(const T& v, int digits = 15) {
  std::ostringstream s;
  s.precision(digits);
  s << v;
  return new CwString(QString::fromStdString(s.str()));
}
template <class T> static void* copy(const T& v) { return new Value<T>(v); }
#define COMPONENT(name, T, i) EXP double CSharp_##name(void* p) { return val<T>(p)[i]; }

// ---- vectors

UPCAST(Vec2)
DELETE(Vec2)
EXP void* CSharp_new_Vec2() { return new Vec2; }
EXP cbool CSharp_Vec2_isValid(void* p) { return val<osg::Vec2d>(p).valid(); }
COMPONENT(Vec2_x, osg::Vec2d, 0)
COMPONENT(Vec2_y, osg::Vec2d, 1)
EXP void* CSharp_Vec2_toString(void* p) { return text(val<osg::Vec2d>(p)); }

// Integer vectors hold no NaN, so every one of them is valid.
UPCAST(Vec2i)
DELETE(Vec2i)
EXP void* CSharp_new_Vec2i__SWIG_0() { return new Vec2i; }
EXP void* CSharp_new_Vec2i__SWIG_1(int x, int y) { return copy(osg::Vec2i(x, y)); }
// From a plain osg::Vec2i (Vec4i likewise).
EXP void* CSharp_new_Vec2i__SWIG_2(void* v) { return v ? copy(*(osg::Vec2i*)v) : copy(need<osg::Vec2i>(v)); }
EXP void* CSharp_new_Vec2i__SWIG_3(void* v) { return copy(need<osg::Vec2i>(v)); }
EXP cbool CSharp_Vec2i_isValid(void* p) { return p != nullptr; }
COMPONENT(Vec2i_x, osg::Vec2i, 0)
COMPONENT(Vec2i_y, osg::Vec2i, 1)
EXP void* CSharp_Vec2i_toString(void* p) { return text(val<osg::Vec2i>(p)); }

UPCAST(Vec3)
DELETE(Vec3)
EXP void* CSharp_new_Vec3__SWIG_0() { return new Vec3; }
EXP void* CSharp_new_Vec3__SWIG_1(double x, double y, double z) { return copy(osg::Vec3d(x, y, z)); }
EXP cbool CSharp_Vec3_isValid(void* p) { return val<osg::Vec3d>(p).valid(); }
EXP double CSharp_Vec3_length(void* p) { return val<osg::Vec3d>(p).length(); }
// The angle from a to b in radians, negative when a x b points against the normal n.
EXP double CSharp_Vec3_angle(void* a, void* b, void* n) {
  const osg::Vec3d &va = need<osg::Vec3d>(a), &vb = need<osg::Vec3d>(b);
  osg::Vec3d cross = va ^ vb;
  double angle = std::atan2(cross.length(), va * vb);
  return cross * need<osg::Vec3d>(n) < 0 ? -angle : angle;
}
EXP void* CSharp_Vec3_toString(void* p) { return text(val<osg::Vec3d>(p)); }
COMPONENT(Vec3_X_get, osg::Vec3d, 0)
COMPONENT(Vec3_Y_get, osg::Vec3d, 1)
COMPONENT(Vec3_Z_get, osg::Vec3d, 2)

UPCAST(Vec4)
DELETE(Vec4)
EXP void* CSharp_new_Vec4__SWIG_0() { return new Vec4; }
EXP void* CSharp_new_Vec4__SWIG_1(double x, double y, double z, double w) { return copy(osg::Vec4d(x, y, z, w)); }
EXP cbool CSharp_Vec4_isValid(void* p) { return val<osg::Vec4d>(p).valid(); }
COMPONENT(Vec4_x, osg::Vec4d, 0)
COMPONENT(Vec4_y, osg::Vec4d, 1)
COMPONENT(Vec4_z, osg::Vec4d, 2)
COMPONENT(Vec4_w, osg::Vec4d, 3)
EXP void* CSharp_Vec4_toString(void* p) { return text(val<osg::Vec4d>(p)); }

UPCAST(Vec4i)
DELETE(Vec4i)
EXP void* CSharp_new_Vec4i__SWIG_0() { return new Vec4i; }
EXP void* CSharp_new_Vec4i__SWIG_1(void* v) { return v ? copy(*(osg::Vec4i*)v) : copy(need<osg::Vec4i>(v)); }
EXP void* CSharp_new_Vec4i__SWIG_2(int x, int y, int z, int w) { return copy(osg::Vec4i(x, y, z, w)); }
EXP cbool CSharp_Vec4i_isValid(void* p) { return p != nullptr; }
COMPONENT(Vec4i_x, osg::Vec4i, 0)
COMPONENT(Vec4i_y, osg::Vec4i, 1)
COMPONENT(Vec4i_z, osg::Vec4i, 2)
COMPONENT(Vec4i_w, osg::Vec4i, 3)
EXP void* CSharp_Vec4i_toString(void* p) { return text(val<osg::Vec4i>(p)); }

// ---- Quat. Euler angles in radians: yaw a about X, then pitch b about Y, then roll c about Z.

static osg::Quat fromEuler(double a, double b, double c) {
  return osg::Quat(a, osg::X_AXIS, b, osg::Y_AXIS, c, osg::Z_AXIS);
}
static osg::Vec3d euler(const osg::Quat& q) {
  double x = q.x(), y = q.y(), z = q.z(), w = q.w();
  return osg::Vec3d(std::atan2(2 * (w * x + y * z), 1 - 2 * (x * x + y * y)),
                    std::asin(osg::clampBetween(2 * (w * y - z * x), -1.0, 1.0)),
                    std::atan2(2 * (w * z + x * y), 1 - 2 * (y * y + z * z)));
}

UPCAST(Quat)
DELETE(Quat)
EXP void* CSharp_new_Quat__SWIG_0() { return new Quat; }
EXP void* CSharp_new_Quat__SWIG_1(void* from, void* to) {
  osg::Quat q;
  q.makeRotate(need<osg::Vec3d>(from), need<osg::Vec3d>(to));
  return copy(q);
}
EXP void* CSharp_new_Quat__SWIG_2(double x, double y, double z, double w) { return copy(osg::Quat(x, y, z, w)); }
EXP void* CSharp_new_Quat__SWIG_3(double a1, void* axis1, double a2, void* axis2, double a3, void* axis3) {
  return copy(osg::Quat(a1, need<osg::Vec3d>(axis1), a2, need<osg::Vec3d>(axis2), a3, need<osg::Vec3d>(axis3)));
}
EXP cbool CSharp_Quat_isValid(void* p) { return val<osg::Quat>(p).asVec4().valid(); }
EXP void CSharp_Quat_getEulerAngles(void* p, double* a, double* b, double* c) {
  osg::Vec3d e = euler(val<osg::Quat>(p));
  *a = e.x();
  *b = e.y();
  *c = e.z();
}
EXP void* CSharp_Quat_fromEulerAngles(double a, double b, double c) { return copy(fromEuler(a, b, c)); }
EXP double CSharp_Quat_yawX(void* p) { return euler(val<osg::Quat>(p)).x(); }
EXP double CSharp_Quat_pitchY(void* p) { return euler(val<osg::Quat>(p)).y(); }
EXP double CSharp_Quat_rollZ(void* p) { return euler(val<osg::Quat>(p)).z(); }
EXP void CSharp_Quat_makeRotate(void* p, void* from, void* to) {
  val<osg::Quat>(p).makeRotate(need<osg::Vec3d>(from), need<osg::Vec3d>(to));
}
EXP void* CSharp_Quat_toString(void* p) { return text(val<osg::Quat>(p)); }
COMPONENT(Quat_X_get, osg::Quat, 0)
COMPONENT(Quat_Y_get, osg::Quat, 1)
COMPONENT(Quat_Z_get, osg::Quat, 2)
COMPONENT(Quat_W_get, osg::Quat, 3)

// ---- Matrix: row-major like osg::Matrixd, row i being (x_i, y_i, z_i, w_i); an invalid one holds NaN.

static osg::Matrixd& mat(void* p) { return val<osg::Matrixd>(p); }
static osg::Matrixd invalidMatrix() {
  osg::Matrixd m;
  std::fill(m.ptr(), m.ptr() + 16, std::numeric_limits<double>::quiet_NaN());
  return m;
}

UPCAST(Matrix)
DELETE(Matrix)
EXP void* CSharp_new_Matrix__SWIG_0() { return new Matrix; }
EXP void* CSharp_new_Matrix__SWIG_1(double a00, double a01, double a02, double a03, double a10, double a11, double a12,
                                    double a13, double a20, double a21, double a22, double a23, double a30, double a31,
                                    double a32, double a33) {
  return copy(osg::Matrixd(a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33));
}
EXP cbool CSharp_Matrix_isValid(void* p) { return mat(p).valid(); }
EXP cbool CSharp_Matrix_isIdentity(void* p) { return mat(p).isIdentity(); }
EXP void CSharp_Matrix_mult(void* p, void* lhs, void* rhs) { mat(p).mult(need<osg::Matrixd>(lhs), need<osg::Matrixd>(rhs)); }
EXP void CSharp_Matrix_preMult__SWIG_0(void* p, void* other) { mat(p).preMult(need<osg::Matrixd>(other)); }
EXP void CSharp_Matrix_postMult__SWIG_0(void* p, void* other) { mat(p).postMult(need<osg::Matrixd>(other)); }
// A singular matrix has no inverse and gives an invalid one.
EXP void* CSharp_Matrix_invert(void* p) {
  osg::Matrixd inverse;
  return copy(inverse.invert(mat(p)) ? inverse : invalidMatrix());
}
EXP void* CSharp_Matrix_postMult__SWIG_1(void* p, void* v) { return copy(mat(p).postMult(need<osg::Vec3d>(v))); }
EXP void* CSharp_Matrix_preMult__SWIG_1(void* p, void* v) { return copy(mat(p).preMult(need<osg::Vec3d>(v))); }
EXP void* CSharp_Matrix_toString(void* p) { return text(mat(p), std::numeric_limits<double>::max_digits10); }
// Reads the 16 numbers that toString writes, braces optional; other text gives an invalid matrix.
EXP void* CSharp_Matrix_fromString(void* s) {
  std::istringstream in(str(s).replace('{', ' ').replace('}', ' ').toStdString());
  osg::Matrixd m;
  for (int i = 0; i < 16; ++i) in >> m.ptr()[i];
  return copy(!in.fail() && (in >> std::ws).eof() ? m : invalidMatrix());
}
EXP void* CSharp_Matrix_ptr(void* p) { return mat(p).ptr(); }
// decompose, unlike getRotate and getScale, also holds for scaled matrices.
static void* decomposed(void* p, bool scale) {
  osg::Vec3d t, s;
  osg::Quat r, so;
  mat(p).decompose(t, r, s, so);
  return scale ? copy(s) : copy(r);
}
EXP void* CSharp_Matrix_Rotation_get(void* p) { return decomposed(p, false); }
EXP void CSharp_Matrix_Transform_set(void* p, void* v) { mat(p).setTrans(need<osg::Vec3d>(v)); }
EXP void* CSharp_Matrix_Transform_get(void* p) { return copy(mat(p).getTrans()); }
EXP void* CSharp_Matrix_Scale_get(void* p) { return decomposed(p, true); }
#define ELEMENT(name, row, col) EXP double CSharp_Matrix_##name##_get(void* p) { return mat(p)(row, col); }
#define ROW(n) ELEMENT(x##n, n - 1, 0) ELEMENT(y##n, n - 1, 1) ELEMENT(z##n, n - 1, 2) ELEMENT(w##n, n - 1, 3)
ROW(1)
ROW(2)
ROW(3)
ROW(4)

// ---- BoundingBox: empty (invalid) until set or expanded.

static osg::BoundingBoxd& box(void* p) { return val<osg::BoundingBoxd>(p); }

UPCAST(BoundingBox)
DELETE(BoundingBox)
EXP void* CSharp_new_BoundingBox() { return new BoundingBox; }
EXP cbool CSharp_BoundingBox_valid(void* p) { return box(p).valid(); }
EXP void CSharp_BoundingBox_set__SWIG_0(void* p, double x0, double y0, double z0, double x1, double y1, double z1) {
  box(p).set(x0, y0, z0, x1, y1, z1);
}
EXP void CSharp_BoundingBox_set__SWIG_1(void* p, void* min, void* max) { box(p).set(need<osg::Vec3d>(min), need<osg::Vec3d>(max)); }
EXP double CSharp_BoundingBox_xMin(void* p) { return box(p).xMin(); }
EXP double CSharp_BoundingBox_yMin(void* p) { return box(p).yMin(); }
EXP double CSharp_BoundingBox_zMin(void* p) { return box(p).zMin(); }
EXP double CSharp_BoundingBox_xMax(void* p) { return box(p).xMax(); }
EXP double CSharp_BoundingBox_yMax(void* p) { return box(p).yMax(); }
EXP double CSharp_BoundingBox_zMax(void* p) { return box(p).zMax(); }
EXP void* CSharp_BoundingBox_center(void* p) { return copy(box(p).center()); }
EXP double CSharp_BoundingBox_radius(void* p) { return box(p).radius(); }
EXP double CSharp_BoundingBox_radius2(void* p) { return box(p).radius2(); }
// Corner pos has x from bit 0, y from bit 1 and z from bit 2 (max when set).
EXP void* CSharp_BoundingBox_corner(void* p, unsigned int pos) {
  if (pos > 7) {
    raise(ERR_INDEX, "corner index out of range 0..7");
    return nullptr;
  }
  return copy(box(p).corner(pos));
}
EXP void CSharp_BoundingBox_expandBy__SWIG_0(void* p, void* v) { box(p).expandBy(need<osg::Vec3d>(v)); }
EXP void CSharp_BoundingBox_expandBy__SWIG_1(void* p, double x, double y, double z) { box(p).expandBy(x, y, z); }
EXP void CSharp_BoundingBox_expandBy__SWIG_2(void* p, void* bb) { box(p).expandBy(need<osg::BoundingBoxd>(bb)); }
EXP void* CSharp_BoundingBox_intersect(void* p, void* bb) { return copy(box(p).intersect(need<osg::BoundingBoxd>(bb))); }
EXP cbool CSharp_BoundingBox_intersects(void* p, void* bb) { return box(p).intersects(need<osg::BoundingBoxd>(bb)); }
EXP cbool CSharp_BoundingBox_contains__SWIG_0(void* p, void* v) { return box(p).contains(need<osg::Vec3d>(v)); }
EXP cbool CSharp_BoundingBox_contains__SWIG_1(void* p, void* v, double eps) { return box(p).contains(need<osg::Vec3d>(v), eps); }
