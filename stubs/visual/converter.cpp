// Stands in for the native cwVisualDotNetRelease library: Converter, which converts model files with osgDB.
#include "core.h"
#include <osgDB/ReadFile>
#include <osgDB/Registry>

enum ExportResult { ER_SUCCESS, ER_FAILED };
struct ConverterImp : Imp {};

UPCAST(Converter)
DELETE(Converter)
INVALID(Converter)
EXP void* CSharp_new_Converter__SWIG_0(void* r) { return castHandle<ConverterImp>(r); }
EXP void* CSharp_new_Converter__SWIG_1() { return handle(std::make_shared<ConverterImp>()); }
// Reads sourceFile and writes it to destinationFile with the writer for exportExtension. The application's
// identity and window serve no plain conversion.
EXP int CSharp_Converter_exportAs(void* p, const char* sourceFile, const char* destinationFile, const char* exportExtension,
                                  const char* applicationDir, const char* applicationName, const char* organizationName,
                                  const char* applicationVersion, void* hwnd) {
  osg::ref_ptr<osg::Node> node = osgDB::readRefNodeFile(sourceFile ? sourceFile : "");
  osgDB::ReaderWriter* writer = osgDB::Registry::instance()->getReaderWriterForExtension(exportExtension ? exportExtension : "");
  return node && writer && writer->writeNode(*node, destinationFile ? destinationFile : "").success() ? ER_SUCCESS : ER_FAILED;
}
