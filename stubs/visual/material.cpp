// Stands in for the native cwVisualDotNetRelease library: what materials hand to OpenSceneGraph, and their persistence.
#include "material.h"
#include <osg/Node>
#include <osg/StateSet>
#include <osg/Texture2D>

template <class T> static T* of(const Referenced& r) { return dynamic_cast<T*>(r.imp.get()); }

// ---- osg state

osg::ref_ptr<osg::Uniform> MaterialParameterImp::uniform(const QString& key) const {
  typedef osg::Uniform U;
  static const U::Type vecs[5][4] = {
      {U::INT, U::INT_VEC2, U::INT_VEC3, U::INT_VEC4},
      {U::UNSIGNED_INT, U::UNSIGNED_INT_VEC2, U::UNSIGNED_INT_VEC3, U::UNSIGNED_INT_VEC4},
      {U::BOOL, U::BOOL_VEC2, U::BOOL_VEC3, U::BOOL_VEC4},
      {U::FLOAT, U::FLOAT_VEC2, U::FLOAT_VEC3, U::FLOAT_VEC4},
      {U::DOUBLE, U::DOUBLE_VEC2, U::DOUBLE_VEC3, U::DOUBLE_VEC4}};
  // osg's MAT RxC (rows x columns), as osg::Matrix2x3 and the others hold their values.
  static const U::Type mats[2][3][3] = {
      {{U::FLOAT_MAT2, U::FLOAT_MAT2x3, U::FLOAT_MAT2x4}, {U::FLOAT_MAT3x2, U::FLOAT_MAT3, U::FLOAT_MAT3x4},
       {U::FLOAT_MAT4x2, U::FLOAT_MAT4x3, U::FLOAT_MAT4}},
      {{U::DOUBLE_MAT2, U::DOUBLE_MAT2x3, U::DOUBLE_MAT2x4}, {U::DOUBLE_MAT3x2, U::DOUBLE_MAT3, U::DOUBLE_MAT3x4},
       {U::DOUBLE_MAT4x2, U::DOUBLE_MAT4x3, U::DOUBLE_MAT4}}};
  U::Type t = U::UNDEFINED;
  if ((type == PT_SCALAR || type == PT_VEC) && cols >= 1 && cols <= 4) t = vecs[component][cols - 1];
  if (type == PT_MAT && rows >= 2 && rows <= 4 && cols >= 2 && cols <= 4) t = mats[component == CT_DOUBLE][rows - 2][cols - 2];
  if (t == U::UNDEFINED) return nullptr;
  osg::ref_ptr<U> u = new U(t, key.toStdString());
  auto fill = [this](auto* a) {
    for (unsigned i = 0; a && i < a->size() && i < (unsigned)values.size(); ++i) (*a)[i] = values[i];
  };
  fill(u->getFloatArray());
  fill(u->getDoubleArray());
  fill(u->getIntArray());
  fill(u->getUIntArray());
  u->dirty();
  return u;
}

osg::ref_ptr<osg::Texture> MaterialTextureImp::texture() const {
  if (type != TEXTURE_2D) return nullptr;
  osg::ref_ptr<osg::Texture> t = new osg::Texture2D(images.isEmpty() ? nullptr : images[0]->image.get());
  t->setUnRefImageDataAfterApply(deleteAfterApply);
  return t;
}

void MaterialImp::applyTo(osg::Node& node) const {
  osg::ref_ptr<osg::StateSet> s = new osg::StateSet;
  s->setAttributeAndModes(new osg::Material(*material));
  for (auto& t : textures)
    if (auto x = of<MaterialTextureImp>(t.second))
      if (auto tex = x->texture()) s->setTextureAttributeAndModes(t.first, tex);
  for (auto& p : parameters)
    if (auto x = of<MaterialParameterImp>(p.second))
      if (auto u = x->uniform(p.first)) s->addUniform(u);
  node.setStateSet(s);
}

// ---- persistence

static QString join(const QVector<double>& v) {
  QStringList s;
  for (double x : v) s << QString::number(x, 'g', 17);
  return s.join(' ');
}
static QVector<double> numbers(const QString& text) {
  QVector<double> v;
  for (const QString& s : text.split(' ', Qt::SkipEmptyParts)) v << s.toDouble();
  return v;
}
static int readInt(QXmlStreamReader& r) { return r.readElementText().toInt(); }

// Each entry as <element key="..."> holding the stored object.
static QString keyText(int k) { return QString::number(k); }
static QString keyText(const QString& k) { return k; }
static void keyFrom(const QString& s, int& k) { k = s.toInt(); }
static void keyFrom(const QString& s, QString& k) { k = s; }
template <class M> static void writeEntries(QXmlStreamWriter& w, const char* element, const M& m) {
  for (auto& e : m) {
    w.writeStartElement(element);
    w.writeAttribute("key", keyText(e.first));
    if (auto o = of<RefObjectImp>(e.second)) writeObject(w, *o);
    w.writeEndElement();
  }
}
template <class M> static void readEntry(QXmlStreamReader& r, M& m) {
  typename M::key_type key;
  keyFrom(r.attributes().value("key").toString(), key);
  while (r.readNextStartElement()) m[key].imp = readObject(r);
}

void MaterialParameterImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("form", join({double(type), double(component), double(rows), double(cols)}));
  w.writeTextElement("values", join(values));
}
void MaterialParameterImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("form")) {
    QVector<double> f = numbers(r.readElementText());
    type = f.value(0), component = f.value(1), rows = f.value(2), cols = f.value(3);
  } else if (r.name() == QLatin1String("values")) {
    values = numbers(r.readElementText());
  } else {
    RefObjectImp::readField(r);
  }
}

void MaterialShaderComponentImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("typeId", keyText(typeId));
}
void MaterialShaderComponentImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("typeId")) typeId = readInt(r);
  else RefObjectImp::readField(r);
}

void MaterialShaderImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("type", keyText(type));
  writeEntries(w, "component", components);
}
void MaterialShaderImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("type")) type = readInt(r);
  else if (r.name() == QLatin1String("component")) readEntry(r, components);
  else RefObjectImp::readField(r);
}

void MaterialTextureImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("type", keyText(type));
  w.writeTextElement("deleteAfterApply", keyText(deleteAfterApply));
  for (auto& i : images) {
    w.writeStartElement("image");
    writeObject(w, *i);
    w.writeEndElement();
  }
}
void MaterialTextureImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("type")) {
    type = readInt(r);
  } else if (r.name() == QLatin1String("deleteAfterApply")) {
    deleteAfterApply = readInt(r);
  } else if (r.name() == QLatin1String("image")) {
    while (r.readNextStartElement())
      if (auto i = std::dynamic_pointer_cast<ImageImp>(readObject(r))) images << i;
  } else {
    RefObjectImp::readField(r);
  }
}

void MaterialVRayImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("file", file);
}
void MaterialVRayImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("file")) file = r.readElementText();
  else RefObjectImp::readField(r);
}

static const struct {
  const char* name;
  const osg::Vec4& (osg::Material::*get)(osg::Material::Face) const;
  void (osg::Material::*set)(osg::Material::Face, const osg::Vec4&);
} colours[] = {{"ambient", &osg::Material::getAmbient, &osg::Material::setAmbient},
               {"diffuse", &osg::Material::getDiffuse, &osg::Material::setDiffuse},
               {"specular", &osg::Material::getSpecular, &osg::Material::setSpecular},
               {"emission", &osg::Material::getEmission, &osg::Material::setEmission}};

void MaterialImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  for (auto& c : colours) {
    const osg::Vec4& v = (material.get()->*c.get)(osg::Material::FRONT);
    w.writeTextElement(c.name, join({v[0], v[1], v[2], v[3]}));
  }
  w.writeTextElement("shininess", join({material->getShininess(osg::Material::FRONT)}));
  writeEntries(w, "texture", textures);
  writeEntries(w, "shader", shaders);
  writeEntries(w, "parameter", parameters);
  w.writeStartElement("vray");
  if (auto v = of<RefObjectImp>(vray)) writeObject(w, *v);
  w.writeEndElement();
}
void MaterialImp::readField(QXmlStreamReader& r) {
  for (auto& c : colours)
    if (r.name() == QLatin1String(c.name)) {
      QVector<double> v = numbers(r.readElementText());
      return (material.get()->*c.set)(osg::Material::FRONT_AND_BACK, osg::Vec4(v.value(0), v.value(1), v.value(2), v.value(3)));
    }
  if (r.name() == QLatin1String("shininess")) {
    material->setShininess(osg::Material::FRONT_AND_BACK, r.readElementText().toFloat());
  } else if (r.name() == QLatin1String("texture")) {
    readEntry(r, textures);
  } else if (r.name() == QLatin1String("shader")) {
    readEntry(r, shaders);
  } else if (r.name() == QLatin1String("parameter")) {
    readEntry(r, parameters);
  } else if (r.name() == QLatin1String("vray")) {
    vray.imp = nullptr;
    while (r.readNextStartElement()) vray.imp = readObject(r);
  } else {
    RefObjectImp::readField(r);
  }
}

void MaterialLibraryImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  writeEntries(w, "material", materials);
}
void MaterialLibraryImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("material")) readEntry(r, materials);
  else RefObjectImp::readField(r);
}

template <class T> static std::shared_ptr<RefObjectImp> make() { return std::make_shared<T>(); }
static RegisterClass materialClasses[] = {
    {"MaterialParameter", make<MaterialParameterImp>}, {"MaterialShaderComponent", make<MaterialShaderComponentImp>},
    {"MaterialShader", make<MaterialShaderImp>},       {"MaterialTexture", make<MaterialTextureImp>},
    {"MaterialTexture2D", make<MaterialTextureImp>},   {"MaterialVRay", make<MaterialVRayImp>},
    {"Material", make<MaterialImp>},                   {"MaterialLibrary", make<MaterialLibraryImp>}};
