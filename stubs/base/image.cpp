// Stands in for the native zalraLixRelease library: Image, handed on to osg::Image and the osgDB image plugins.
#include "image.h"
#include <osgDB/ReadFile>
#include <osgDB/WriteFile>
#include <cstring>

static RegisterClass imageClass("Image", [] { return std::make_shared<ImageImp>(); });

bool ImageImp::load(const QString& file, bool cache) {
  osg::ref_ptr<osgDB::Options> options = new osgDB::Options;
  options->setObjectCacheHint(cache ? osgDB::Options::CACHE_IMAGES : osgDB::Options::CACHE_NONE);
  osg::ref_ptr<osg::Image> loaded = osgDB::readRefImageFile(file.toStdString(), options.get());
  if (!loaded) return false;
  image = loaded;
  path = file;
  return true;
}

bool ImageImp::save(const QString& file, bool deallocate) {
  if (!image->data() || !osgDB::writeImageFile(*image, file.toStdString())) return false;
  path = file;
  if (deallocate) image = new osg::Image;
  return true;
}

void ImageImp::write(QXmlStreamWriter& w) const {
  RefObjectImp::write(w);
  w.writeTextElement("path", path);
  if (!image->data()) return;
  w.writeTextElement("layout", QString("%1 %2 %3 %4 %5").arg(image->s()).arg(image->t()).arg(image->getPixelFormat())
                                   .arg(image->getDataType()).arg(image->getPacking()));
  w.writeTextElement("pixels", QByteArray((const char*)image->data(), image->getTotalDataSize()).toBase64());
}

void ImageImp::readField(QXmlStreamReader& r) {
  if (r.name() == QLatin1String("path")) {
    path = r.readElementText();
  } else if (r.name() == QLatin1String("layout")) {
    QStringList l = r.readElementText().split(' ');
    image->allocateImage(l.value(0).toInt(), l.value(1).toInt(), 1, l.value(2).toUInt(), l.value(3).toUInt(), l.value(4).toInt());
  } else if (r.name() == QLatin1String("pixels")) {
    QByteArray pixels = QByteArray::fromBase64(r.readElementText().toLatin1());
    if (image->data()) memcpy(image->data(), pixels.constData(), std::min<size_t>(pixels.size(), image->getTotalDataSize()));
  } else {
    RefObjectImp::readField(r);
  }
}

static osg::Image* img(void* p) {
  auto i = raw<ImageImp>(p);
  return i ? i->image.get() : nullptr;
}

UPCAST(Image)
DELETE(Image)
INVALID(Image)
EXP void* CSharp_new_Image() { return handle(std::make_shared<ImageImp>()); }
EXP unsigned int CSharp_Image_getWidth(void* p) { return img(p) ? img(p)->s() : 0; }
EXP unsigned int CSharp_Image_getHeight(void* p) { return img(p) ? img(p)->t() : 0; }
EXP int CSharp_Image_getPacking(void* p) { return img(p) ? img(p)->getPacking() : 0; }
EXP unsigned int CSharp_Image_getNumBitsPerPixel(void* p) { return img(p) ? img(p)->getPixelSizeInBits() : 0; }
EXP unsigned int CSharp_Image_getRowSizeInBytes(void* p) { return img(p) ? img(p)->getRowSizeInBytes() : 0; }
EXP unsigned char* CSharp_Image_getDataPointer(void* p) { return img(p) ? img(p)->data() : nullptr; }
EXP unsigned int CSharp_Image_getTotalDataSize(void* p) { return img(p) ? img(p)->getTotalDataSize() : 0; }
EXP int CSharp_Image_getFormat(void* p) { return img(p) ? img(p)->getPixelFormat() : 0; }
EXP void CSharp_Image_flipVertical(void* p) {
  if (img(p)) img(p)->flipVertical();
}
EXP void CSharp_Image_allocate(void* p, int width, int height, int format, int type, int packing) {
  if (img(p)) img(p)->allocateImage(width, height, 1, format, type, packing);
}

EXP cbool CSharp_Image_save__SWIG_0(void* p, const char* file, cbool deallocate) {
  auto i = raw<ImageImp>(p);
  return i && i->save(file ? qs(file) : i->path, deallocate);
}
EXP cbool CSharp_Image_save__SWIG_1(void* p, const char* file) { return CSharp_Image_save__SWIG_0(p, file, false); }
EXP cbool CSharp_Image_save__SWIG_2(void* p) { return CSharp_Image_save__SWIG_0(p, nullptr, false); }
EXP cbool CSharp_Image_load__SWIG_0(void* p, const char* file, cbool cache) {
  auto i = raw<ImageImp>(p);
  return i && i->load(file ? qs(file) : i->path, cache);
}
EXP cbool CSharp_Image_load__SWIG_1(void* p, const char* file) { return CSharp_Image_load__SWIG_0(p, file, false); }
EXP cbool CSharp_Image_load__SWIG_2(void* p) { return CSharp_Image_load__SWIG_0(p, nullptr, false); }
EXP void CSharp_Image_setImageFilePath(void* p, const char* file) {
  if (auto i = raw<ImageImp>(p)) i->path = qs(file);
}
EXP char* CSharp_Image_getImageFilePath(void* p) {
  auto i = raw<ImageImp>(p);
  return dupStr(i ? i->path : QString());
}

// The lower left sizeX x sizeY pixels (rows run bottom up in osg::Image), clipped to the image.
EXP void* CSharp_Image_getSubImage(void* p, unsigned int sizeX, unsigned int sizeY) {
  auto sub = std::make_shared<ImageImp>();
  osg::Image* from = img(p);
  if (from && from->data()) {
    osg::Image* to = sub->image.get();
    to->allocateImage(std::min(sizeX, (unsigned)from->s()), std::min(sizeY, (unsigned)from->t()), 1,
                      from->getPixelFormat(), from->getDataType(), from->getPacking());
    for (int t = 0; t < to->t(); ++t)
      memcpy(to->data(0, t), from->data(0, t), (to->s() * to->getPixelSizeInBits() + 7) / 8);
  }
  return handle(sub);
}

// Pixels outside the image are left alone.
EXP void CSharp_Image_setColor__SWIG_0(void* p, int x, int y, float r, float g, float b, float a) {
  osg::Image* i = img(p);
  if (i && i->data() && x >= 0 && y >= 0 && x < i->s() && y < i->t()) i->setColor(osg::Vec4(r, g, b, a), x, y);
}
EXP void CSharp_Image_setColor__SWIG_1(void* p, int x, int y, float r, float g, float b) {
  CSharp_Image_setColor__SWIG_0(p, x, y, r, g, b, 1.0f);
}
