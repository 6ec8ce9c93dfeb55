// Stands in for the native cwVisualDotNetRelease library: the entry points of the material classes and their maps.
#include "material.h"
#include "visual.h"
#include <type_traits>

// ---- keyed collections of a possibly invalid object; handles handed out share the stored objects

// The collection F of the object of kind T behind handle p, or null.
#define PART(T, F) (raw<T>(p) ? &raw<T>(p)->F : nullptr)

static std::shared_ptr<Imp> impOf(void* h) { return h ? ((Referenced*)h)->imp : nullptr; }
template <class M, class K> static void* findIn(M* m, const K& k) {
  return handle(m && m->count(k) ? m->at(k).imp : nullptr);
}
template <class M, class K> static cbool addTo(M* m, const K& k, std::shared_ptr<Imp> o) {
  return m && o && m->emplace(k, Referenced(o)).second;
}
template <class M, class K> static void* addNew(M* m, const K& k, std::shared_ptr<Imp> o) {
  return handle(addTo(m, k, o) ? o : nullptr);
}
template <class M, class K> static cbool removeKey(M* m, const K& k) { return m && m->erase(k); }
template <class M> static cbool removeObject(M* m, void* h) {
  auto o = impOf(h);
  if (m && o)
    for (auto i = m->begin(); i != m->end(); ++i)
      if (i->second.imp == o) {
        m->erase(i);
        return true;
      }
  return false;
}
template <class M> static unsigned sizeOf(M* m) { return m ? m->size() : 0; }
template <class M> static void* copyOf(M* m) { return m ? new M(*m) : new M; }

// ---- Material

UPCAST(Material)
DELETE(Material)
INVALID(Material)
EXP void* CSharp_new_Material__SWIG_0(void* r) { return castHandle<MaterialImp>(r); }
EXP void* CSharp_new_Material__SWIG_1() { return handle(std::make_shared<MaterialImp>()); }
EXP void CSharp_Material_applyTo(void* p, void* node) {
  osg::Node* n = osgNode<osg::Node>(node);
  if (raw<MaterialImp>(p) && n) raw<MaterialImp>(p)->applyTo(*n);
}

#define TEXTURES PART(MaterialImp, textures)
EXP cbool CSharp_Material_addMaterialTexture(void* p, void* t, int unit) { return addTo(TEXTURES, unit, as<MaterialTextureImp>(t)); }
EXP void* CSharp_Material_addNewMaterialTexture2D(void* p, int unit) {
  auto t = std::make_shared<MaterialTextureImp>();
  t->type = TEXTURE_2D;
  return addNew(TEXTURES, unit, t);
}
EXP cbool CSharp_Material_removeMaterialTexture__SWIG_0(void* p, int unit) { return removeKey(TEXTURES, unit); }
EXP cbool CSharp_Material_removeMaterialTexture__SWIG_1(void* p, void* t) { return removeObject(TEXTURES, t); }
EXP unsigned CSharp_Material_getNumMaterialTextures(void* p) { return sizeOf(TEXTURES); }
EXP void* CSharp_Material_getMaterialTexturesMapInternal(void* p) { return copyOf(TEXTURES); }
EXP void* CSharp_Material_findMaterialTexture(void* p, int unit) { return findIn(TEXTURES, unit); }

#define SHADERS PART(MaterialImp, shaders)
EXP cbool CSharp_Material_addMaterialShader(void* p, void* s) {
  auto shader = as<MaterialShaderImp>(s);
  return addTo(SHADERS, shader ? shader->type : 0, shader);
}
EXP cbool CSharp_Material_removeMaterialShader__SWIG_0(void* p, int type) { return removeKey(SHADERS, type); }
EXP cbool CSharp_Material_removeMaterialShader__SWIG_1(void* p, void* s) { return removeObject(SHADERS, s); }
EXP unsigned CSharp_Material_getNumMaterialShaders(void* p) { return sizeOf(SHADERS); }
EXP void* CSharp_Material_getMaterialShaderMapInternal(void* p) { return copyOf(SHADERS); }
EXP void* CSharp_Material_findMaterialShader(void* p, int type) { return findIn(SHADERS, type); }

#define PARAMETERS PART(MaterialImp, parameters)
EXP cbool CSharp_Material_addMaterialParameter(void* p, const char* name, void* m) {
  return addTo(PARAMETERS, qs(name), as<MaterialParameterImp>(m));
}
EXP cbool CSharp_Material_removeMaterialParameter__SWIG_0(void* p, const char* name) { return removeKey(PARAMETERS, qs(name)); }
EXP cbool CSharp_Material_removeMaterialParameter__SWIG_1(void* p, void* m) { return removeObject(PARAMETERS, m); }
EXP unsigned CSharp_Material_getNumMaterialParameters(void* p) { return sizeOf(PARAMETERS); }
EXP void* CSharp_Material_getMaterialParameterMapInternal(void* p) { return copyOf(PARAMETERS); }
EXP void* CSharp_Material_findMaterialParameter(void* p, const char* name) { return findIn(PARAMETERS, qs(name)); }

static osg::Material* colours(void* p) { return raw<MaterialImp>(p) ? raw<MaterialImp>(p)->material.get() : nullptr; }
#define COLOUR(C)                                                                              \
  EXP void CSharp_Material_get##C(void* p, float* r, float* g, float* b, float* a) {          \
    osg::Vec4 c = colours(p) ? colours(p)->get##C(osg::Material::FRONT) : osg::Vec4();        \
    *r = c.r(), *g = c.g(), *b = c.b(), *a = c.a();                                          \
  }                                                                                          \
  EXP void CSharp_Material_set##C(void* p, float r, float g, float b, float a) {              \
    if (colours(p)) colours(p)->set##C(osg::Material::FRONT_AND_BACK, osg::Vec4(r, g, b, a)); \
  }
COLOUR(Ambient)
COLOUR(Diffuse)
COLOUR(Specular)
COLOUR(Emission)
EXP float CSharp_Material_getShininess(void* p) { return colours(p) ? colours(p)->getShininess(osg::Material::FRONT) : 0; }
EXP void CSharp_Material_setShininess(void* p, float s) {
  if (colours(p)) colours(p)->setShininess(osg::Material::FRONT_AND_BACK, s);
}
EXP void* CSharp_Material_getMaterialVRay(void* p) { return handle(raw<MaterialImp>(p) ? raw<MaterialImp>(p)->vray.imp : nullptr); }
EXP void CSharp_Material_setMaterialVRay(void* p, void* v) {
  if (auto m = raw<MaterialImp>(p)) m->vray.imp = as<MaterialVRayImp>(v);
}

// ---- MaterialParameter: the 23 forms of the constructor and of Material.addNewMaterialParameter

static std::shared_ptr<MaterialParameterImp> parameter(const char* name, int type, int component, int rows, int cols,
                                                       const QVector<double>& values) {
  auto m = std::make_shared<MaterialParameterImp>();
  m->name = qs(name);
  m->type = type, m->component = component, m->rows = rows, m->cols = cols, m->values = values;
  return m;
}
template <int C, class... T> static std::shared_ptr<MaterialParameterImp> vectorOf(const char* name, T... v) {
  return parameter(name, sizeof...(v) > 1 ? PT_VEC : PT_SCALAR, C, 1, sizeof...(v), {double(v)...});
}
template <class T> static std::shared_ptr<MaterialParameterImp> matrixOf(const char* name, int m, int n, const T* e) {
  QVector<double> values(std::max(m, 0) * std::max(n, 0));
  for (int i = 0; e && i < values.size(); ++i) values[i] = e[i];
  return parameter(name, PT_MAT, std::is_same<T, float>::value ? CT_FLOAT : CT_DOUBLE, std::max(m, 0), std::max(n, 0), values);
}
static void* addParameter(void* p, const char* name, std::shared_ptr<MaterialParameterImp> m) { return addNew(PARAMETERS, qs(name), m); }

#define ARGS1(T) T x
#define ARGS2(T) T x, T y
#define ARGS3(T) T x, T y, T z
#define ARGS4(T) T x, T y, T z, T w
#define VALUES1 x
#define VALUES2 x, y
#define VALUES3 x, y, z
#define VALUES4 x, y, z, w
#define FORM(K, MAKE, ...)                                                                                 \
  EXP void* CSharp_new_MaterialParameter__SWIG_##K(const char* name, __VA_ARGS__) { return handle(MAKE); } \
  EXP void* CSharp_Material_addNewMaterialParameter__SWIG_##K(void* p, const char* name, __VA_ARGS__) {     \
    return addParameter(p, name, MAKE);                                                                    \
  }
#define VECTOR(K, N, T, C) FORM(K, vectorOf<C>(name, VALUES##N), ARGS##N(T))
#define VECTORS(T, C, K1, K2, K3, K4) VECTOR(K1, 1, T, C) VECTOR(K2, 2, T, C) VECTOR(K3, 3, T, C) VECTOR(K4, 4, T, C)
VECTORS(int, CT_INT, 1, 2, 3, 4)
VECTORS(unsigned, CT_UINT, 5, 6, 7, 8)
VECTORS(float, CT_FLOAT, 9, 10, 11, 12)
VECTORS(double, CT_DOUBLE, 13, 14, 15, 16)
VECTORS(cbool, CT_BOOL, 17, 18, 19, 20)
FORM(21, matrixOf(name, m, n, e), int m, int n, float* e)
FORM(22, matrixOf(name, m, n, e), int m, int n, double* e)
// Without a value: an invalid parameter of no components.
EXP void* CSharp_new_MaterialParameter__SWIG_0() { return handle(parameter(nullptr, PT_INVALID, CT_INVALID, 0, 0, {})); }
EXP void* CSharp_Material_addNewMaterialParameter__SWIG_0(void* p, const char* name) {
  return addParameter(p, name, parameter(name, PT_INVALID, CT_INVALID, 0, 0, {}));
}

UPCAST(MaterialParameter)
DELETE(MaterialParameter)
EXP char* CSharp_MaterialParameter_getParameterName(void* p) {
  return dupStr(raw<MaterialParameterImp>(p) ? raw<MaterialParameterImp>(p)->name : QString());
}
EXP unsigned CSharp_MaterialParameter_getParameterTypeNumComponents(void* p) {
  auto m = raw<MaterialParameterImp>(p);
  return m ? m->rows * m->cols : 0;
}
EXP int CSharp_MaterialParameter_getParameterType(void* p) {
  auto m = raw<MaterialParameterImp>(p);
  return m ? m->type : PT_INVALID;
}

// ---- MaterialShader, MaterialShaderComponent

UPCAST(MaterialShader)
DELETE(MaterialShader)
INVALID(MaterialShader)
EXP void* CSharp_new_MaterialShader__SWIG_0(void* r) { return castHandle<MaterialShaderImp>(r); }
EXP void* CSharp_new_MaterialShader__SWIG_1(int type) {
  auto s = std::make_shared<MaterialShaderImp>();
  s->type = type;
  return handle(s);
}
EXP void* CSharp_new_MaterialShader__SWIG_2() { return handle(std::make_shared<MaterialShaderImp>()); }
EXP int CSharp_MaterialShader_getShaderType(void* p) { return raw<MaterialShaderImp>(p) ? raw<MaterialShaderImp>(p)->type : -1; }

#define COMPONENTS PART(MaterialShaderImp, components)
EXP cbool CSharp_MaterialShader_addMaterialShaderComponent(void* p, void* c) {
  auto component = as<MaterialShaderComponentImp>(c);
  return addTo(COMPONENTS, component ? component->typeId : 0, component);
}
EXP cbool CSharp_MaterialShader_removeMaterialShaderComponent__SWIG_0(void* p, int id) { return removeKey(COMPONENTS, id); }
EXP cbool CSharp_MaterialShader_removeMaterialShaderComponent__SWIG_1(void* p, void* c) { return removeObject(COMPONENTS, c); }
EXP unsigned CSharp_MaterialShader_getNumMaterialShaderComponents(void* p) { return sizeOf(COMPONENTS); }
EXP void* CSharp_MaterialShader_getMaterialShaderComponentMap(void* p) { return copyOf(COMPONENTS); }
EXP void* CSharp_MaterialShader_findMaterialShaderComponent(void* p, int id) { return findIn(COMPONENTS, id); }

UPCAST(MaterialShaderComponent)
DELETE(MaterialShaderComponent)
INVALID(MaterialShaderComponent)
EXP void* CSharp_new_MaterialShaderComponent__SWIG_0(void* r) { return castHandle<MaterialShaderComponentImp>(r); }
EXP void* CSharp_new_MaterialShaderComponent__SWIG_1(int id) {
  auto c = std::make_shared<MaterialShaderComponentImp>();
  c->typeId = id;
  return handle(c);
}
EXP void* CSharp_new_MaterialShaderComponent__SWIG_2() { return handle(std::make_shared<MaterialShaderComponentImp>()); }
EXP int CSharp_MaterialShaderComponent_getShaderComponentTypeId(void* p) {
  auto c = raw<MaterialShaderComponentImp>(p);
  return c ? c->typeId : SCID_INVALID;
}

// ---- MaterialTexture, MaterialTexture2D, MaterialVRay

UPCAST(MaterialTexture)
DELETE(MaterialTexture)
INVALID(MaterialTexture)
UPCAST(MaterialTexture2D)
DELETE(MaterialTexture2D)
EXP void* CSharp_new_MaterialTexture__SWIG_0(void* r) { return castHandle<MaterialTextureImp>(r); }
EXP void* CSharp_new_MaterialTexture__SWIG_1() { return handle(std::make_shared<MaterialTextureImp>()); }
EXP int CSharp_MaterialTexture_getTextureType(void* p) {
  return raw<MaterialTextureImp>(p) ? raw<MaterialTextureImp>(p)->type : TEXTURE_INVALID;
}
EXP unsigned CSharp_MaterialTexture_getNumImages(void* p) { return raw<MaterialTextureImp>(p) ? raw<MaterialTextureImp>(p)->images.size() : 0; }
// An invalid image past the end.
EXP void* CSharp_MaterialTexture_getImage(void* p, unsigned ix) {
  auto t = raw<MaterialTextureImp>(p);
  return handle(t && ix < (unsigned)t->images.size() ? t->images[ix] : nullptr);
}
// The number of images for an image the texture does not hold.
EXP unsigned CSharp_MaterialTexture_getImageIndex(void* p, void* image) {
  auto t = raw<MaterialTextureImp>(p);
  if (!t) return 0;
  int i = t->images.indexOf(as<ImageImp>(image));
  return i < 0 ? t->images.size() : i;
}
EXP void CSharp_MaterialTexture_setDeleteImageAfterApplyEnabled(void* p, cbool on) {
  if (auto t = raw<MaterialTextureImp>(p)) t->deleteAfterApply = on;
}
EXP cbool CSharp_MaterialTexture_getDeleteImageAfterApplyEnabled(void* p) {
  return raw<MaterialTextureImp>(p) && raw<MaterialTextureImp>(p)->deleteAfterApply;
}

UPCAST(MaterialVRay)
DELETE(MaterialVRay)
INVALID(MaterialVRay)
EXP void* CSharp_new_MaterialVRay__SWIG_0(void* r) { return castHandle<MaterialVRayImp>(r); }
EXP void* CSharp_new_MaterialVRay__SWIG_1() { return handle(std::make_shared<MaterialVRayImp>()); }
EXP void CSharp_MaterialVRay_setMaterialFile(void* p, void* file) {
  if (auto v = raw<MaterialVRayImp>(p)) v->file = str(file);
}
EXP void* CSharp_MaterialVRay_getMaterialFile(void* p) { return new CwString(raw<MaterialVRayImp>(p) ? raw<MaterialVRayImp>(p)->file : QString()); }

// ---- MaterialLibrary

UPCAST(MaterialLibrary)
DELETE(MaterialLibrary)
EXP void* CSharp_new_MaterialLibrary() { return handle(std::make_shared<MaterialLibraryImp>()); }
// Takes the materials of the library saved in path.
EXP cbool CSharp_MaterialLibrary_readFrom(void* p, void* path) {
  auto library = raw<MaterialLibraryImp>(p);
  auto read = std::dynamic_pointer_cast<MaterialLibraryImp>(loadObject(str(path)));
  if (library && read) library->materials = read->materials;
  return library && read;
}
EXP cbool CSharp_MaterialLibrary_save(void* p, void* path) {
  auto library = raw<MaterialLibraryImp>(p);
  return library && saveObject(str(path), *library, false);
}
#define MATERIALS PART(MaterialLibraryImp, materials)
EXP void* CSharp_MaterialLibrary_addNewMaterial(void* p, const char* name) {
  auto m = std::make_shared<MaterialImp>();
  m->name = qs(name);
  return addNew(MATERIALS, qs(name), m);
}
EXP cbool CSharp_MaterialLibrary_addMaterial(void* p, const char* name, void* m) { return addTo(MATERIALS, qs(name), as<MaterialImp>(m)); }
EXP cbool CSharp_MaterialLibrary_removeMaterial__SWIG_0(void* p, const char* name) { return removeKey(MATERIALS, qs(name)); }
EXP cbool CSharp_MaterialLibrary_removeMaterial__SWIG_1(void* p, void* m) { return removeObject(MATERIALS, m); }
EXP void* CSharp_MaterialLibrary_findMaterial(void* p, const char* name) { return findIn(MATERIALS, qs(name)); }
EXP unsigned CSharp_MaterialLibrary_getNumMaterials(void* p) { return sizeOf(MATERIALS); }
EXP void* CSharp_MaterialLibrary_getMaterialMapInternal(void* p) { return copyOf(MATERIALS); }

// ---- the maps: getitem points into the map; a missing key raises there, as an existing one does in Add

static QString key(void* k) { return str(k); }
static int key(int k) { return k; }
static void* nextKey(const QString& k) { return new CwString(k); }
static int nextKey(int k) { return k; }
template <class M, class K> static void* getItem(M* m, const K& k) {
  auto i = m->find(k);
  if (i != m->end()) return &i->second;
  raiseVisual(ERR_RANGE, "key not found");
  return nullptr;
}
template <class M, class K> static void addItem(M* m, const K& k, void* v) {
  if (!m->emplace(k, Referenced(impOf(v))).second) raiseVisual(ERR_RANGE, "key already exists");
}
#define MAP(X, M, K, NEXT)                                                                                        \
  EXP void* CSharp_new_##X##__SWIG_0() { return new M; }                                                         \
  EXP void* CSharp_new_##X##__SWIG_1(void* o) { return copyOf((M*)o); }                                          \
  EXP void CSharp_delete_##X(void* m) { delete (M*)m; }                                                          \
  EXP unsigned CSharp_##X##_size(void* m) { return ((M*)m)->size(); }                                            \
  EXP cbool CSharp_##X##_isEmpty(void* m) { return ((M*)m)->empty(); }                                           \
  EXP void CSharp_##X##_Clear(void* m) { ((M*)m)->clear(); }                                                     \
  EXP void* CSharp_##X##_getitem(void* m, K k) { return getItem((M*)m, key(k)); }                                \
  EXP void CSharp_##X##_setitem(void* m, K k, void* v) { (*(M*)m)[key(k)].imp = impOf(v); }                      \
  EXP cbool CSharp_##X##_ContainsKey(void* m, K k) { return ((M*)m)->count(key(k)); }                            \
  EXP void CSharp_##X##_Add(void* m, K k, void* v) { addItem((M*)m, key(k), v); }                                \
  EXP cbool CSharp_##X##_Remove(void* m, K k) { return ((M*)m)->erase(key(k)); }                                 \
  EXP void* CSharp_##X##_create_iterator_begin(void* m) { return new M::iterator(((M*)m)->begin()); }            \
  EXP NEXT CSharp_##X##_get_next_key(void* m, void* it) { return nextKey((*(M::iterator*)it)++->first); }        \
  EXP void CSharp_##X##_destroy_iterator(void* m, void* it) { delete (M::iterator*)it; }
MAP(MaterialMap, NameMap, void*, void*)
MAP(MaterialParameterMap, NameMap, void*, void*)
MAP(MaterialShaderMap, IdMap, int, int)
MAP(MaterialShaderComponentMap, IdMap, int, int)
EXP void CSharp_delete_MaterialTextureMap(void* m) { delete (IdMap*)m; }
