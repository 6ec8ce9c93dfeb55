// Stands in for the native zalraLixRelease library: Image, an osg::Image with the file it comes from.
#pragma once
#include "core.h"
#include <osg/Image>
#include <osg/ref_ptr>

struct ImageImp : RefObjectImp {
  osg::ref_ptr<osg::Image> image = new osg::Image;
  QString path;
  const char* classId() const override { return "Image"; }
  // Through the osgDB plugin of the file's extension; both keep the path on success.
  bool load(const QString& file, bool cache);
  bool save(const QString& file, bool deallocate);
  // Persistence keeps the path, the pixel layout and the pixels.
  void write(QXmlStreamWriter& w) const override;
  void readField(QXmlStreamReader& r) override;
};
