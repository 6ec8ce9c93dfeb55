// Stands in for the native cwVisualDotNetRelease library: materials, their parts and libraries of them.
#pragma once
#include "core.h"
#include "image.h"
#include <QVector>
#include <map>
#include <osg/Material>
#include <osg/Texture>
#include <osg/Uniform>

// Keyed collections of handles sharing the stored objects (the C# maps are these).
typedef std::map<QString, Referenced> NameMap;
typedef std::map<int, Referenced> IdMap;

enum ParameterType { PT_INVALID = -1, PT_SCALAR, PT_VEC, PT_MAT };
enum ComponentType { CT_INVALID = -1, CT_INT, CT_UINT, CT_BOOL, CT_FLOAT, CT_DOUBLE };
enum { TEXTURE_INVALID = -1, TEXTURE_2D = 1, SCID_INVALID = -0x20000 };

// A scalar or vector is 1 x cols; the values run row by row.
struct MaterialParameterImp : RefObjectImp {
  int type = PT_INVALID, component = CT_INVALID, rows = 0, cols = 0;
  QVector<double> values;
  const char* classId() const override { return "MaterialParameter"; }
  osg::ref_ptr<osg::Uniform> uniform(const QString& key) const;  // null for forms GLSL has no type for
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct MaterialShaderComponentImp : RefObjectImp {
  int typeId = SCID_INVALID;
  const char* classId() const override { return "MaterialShaderComponent"; }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct MaterialShaderImp : RefObjectImp {
  int type = -1;
  IdMap components;
  const char* classId() const override { return "MaterialShader"; }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct MaterialTextureImp : RefObjectImp {
  int type = TEXTURE_INVALID;
  QList<std::shared_ptr<ImageImp>> images;
  bool deleteAfterApply = false;
  const char* classId() const override { return type == TEXTURE_2D ? "MaterialTexture2D" : "MaterialTexture"; }
  osg::ref_ptr<osg::Texture> texture() const;  // null for a type without an osg texture here
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct MaterialVRayImp : RefObjectImp {
  QString file;
  const char* classId() const override { return "MaterialVRay"; }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

// Colours and shininess live in an osg::Material; textures by unit, shaders by type, parameters by name.
struct MaterialImp : RefObjectImp {
  osg::ref_ptr<osg::Material> material = new osg::Material;
  IdMap textures, shaders;
  NameMap parameters;
  Referenced vray{std::make_shared<MaterialVRayImp>()};
  const char* classId() const override { return "Material"; }
  void applyTo(osg::Node& node) const;
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};

struct MaterialLibraryImp : RefObjectImp {
  NameMap materials;
  const char* classId() const override { return "MaterialLibrary"; }
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
