// Stands in for the native zalraLixRelease library: the geometry value types, held as OpenSceneGraph values.
#pragma once
#include "core.h"
#include <osg/BoundingBox>
#include <osg/Matrixd>
#include <osg/Quat>
#include <osg/Vec2d>
#include <osg/Vec2i>
#include <osg/Vec3d>
#include <osg/Vec4d>
#include <osg/Vec4i>

template <class T> struct Value : CwObject {
  T v;
  Value(const T& x = T()) : v(x) {}
};
typedef Value<osg::Vec2d> Vec2;
typedef Value<osg::Vec2i> Vec2i;
typedef Value<osg::Vec3d> Vec3;
typedef Value<osg::Vec4d> Vec4;
typedef Value<osg::Vec4i> Vec4i;
typedef Value<osg::Quat> Quat;
typedef Value<osg::Matrixd> Matrix;
typedef Value<osg::BoundingBoxd> BoundingBox;
// The value behind a handle of Value<T>.
template <class T> T& val(void* p) { return ((Value<T>*)p)->v; }
// The value behind a required argument; a null one raises ERR_NULL and reads as T().
template <class T> const T& need(void* p) {
  static const T none = T();
  if (!p) raise(ERR_NULL, "required argument is null");
  return p ? val<T>(p) : none;
}
