// Stands in for the native cwVisualDotNetRelease library: TextNode, a node that is an osgText::Text.
#include "visual.h"
#include "geometry.h"
#include <osgText/Text>

static osgText::Text* text(void* p) { return osgNode<osgText::Text>(p); }
// The text that p's getters read: a default one for an invalid handle.
static const osgText::Text& get(void* p) {
  static const osgText::Text* none = new osgText::Text;  // never freed: osgText's fonts may be gone at exit
  return text(p) ? *text(p) : *none;
}
static osg::Vec4 color(void* v) { return osg::Vec4(val<osg::Vec4d>(v)); }
static void* vec4(const osg::Vec4& v) { return new Vec4(osg::Vec4d(v)); }

static std::shared_ptr<RefObjectImp> makeText() { return nodeImp(new osgText::Text); }
static RegisterClass textClass("TextNode", makeText);

UPCAST(TextNode)
DELETE(TextNode)
INVALID(TextNode)
EXP void* CSharp_new_TextNode__SWIG_0(void* r) { return castNode<osgText::Text>(r); }
EXP void* CSharp_new_TextNode__SWIG_1() { return nodeHandle(new osgText::Text); }
// A font file that can't be read leaves osgText's default font.
EXP void CSharp_TextNode_setFont(void* p, const char* file) {
  if (osgText::Text* t = text(p)) t->setFont(file ? file : "");
}
EXP void CSharp_TextNode_setColor(void* p, void* v) {
  if (text(p) && v) text(p)->setColor(color(v));
}
EXP void* CSharp_TextNode_getColor(void* p) { return vec4(get(p).getColor()); }
EXP void CSharp_TextNode_setFontResolution(void* p, unsigned width, unsigned height) {
  if (osgText::Text* t = text(p)) t->setFontResolution(width, height);
}
EXP unsigned CSharp_TextNode_getFontWidth(void* p) { return get(p).getFontWidth(); }
EXP unsigned CSharp_TextNode_getFontHeight(void* p) { return get(p).getFontHeight(); }
// The marshalled text arrives as UTF-8; the encoding given tells osgText how to read its bytes.
EXP void CSharp_TextNode_setText__SWIG_1(void* p, const char* s, int encoding) {
  if (osgText::Text* t = text(p)) t->setText(s ? s : "", osgText::String::Encoding(encoding));
}
EXP void CSharp_TextNode_setText__SWIG_0(void* p, const char* s) { CSharp_TextNode_setText__SWIG_1(p, s, osgText::String::ENCODING_UTF8); }
EXP void* CSharp_TextNode_getText(void* p) { return new CwString(QString::fromStdString(get(p).getText().createUTF8EncodedString())); }
EXP void CSharp_TextNode_setCharacterSizeParameter__SWIG_0(void* p, float height) {
  if (osgText::Text* t = text(p)) t->setCharacterSize(height);
}
EXP void CSharp_TextNode_setCharacterSizeParameter__SWIG_1(void* p, float height, float aspectRatio) {
  if (osgText::Text* t = text(p)) t->setCharacterSize(height, aspectRatio);
}
EXP float CSharp_TextNode_getCharacterHeight(void* p) { return get(p).getCharacterHeight(); }
EXP float CSharp_TextNode_getCharacterAspectRatio(void* p) { return get(p).getCharacterAspectRatio(); }
EXP void CSharp_TextNode_setCharacterSizeMode(void* p, int mode) {
  if (osgText::Text* t = text(p)) t->setCharacterSizeMode(osgText::TextBase::CharacterSizeMode(mode));
}
EXP int CSharp_TextNode_getCharacterSizeMode(void* p) { return get(p).getCharacterSizeMode(); }
EXP void CSharp_TextNode_setMaximumWidth(void* p, float v) {
  if (osgText::Text* t = text(p)) t->setMaximumWidth(v);
}
EXP float CSharp_TextNode_getMaximumWidth(void* p) { return get(p).getMaximumWidth(); }
EXP void CSharp_TextNode_setMaximumHeight(void* p, float v) {
  if (osgText::Text* t = text(p)) t->setMaximumHeight(v);
}
EXP float CSharp_TextNode_getMaximumHeight(void* p) { return get(p).getMaximumHeight(); }
EXP void CSharp_TextNode_setLineSpacing(void* p, float v) {
  if (osgText::Text* t = text(p)) t->setLineSpacing(v);
}
EXP float CSharp_TextNode_getLineSpacing(void* p) { return get(p).getLineSpacing(); }
EXP void CSharp_TextNode_setPosition(void* p, void* v) {
  if (text(p) && v) text(p)->setPosition(osg::Vec3(val<osg::Vec3d>(v)));
}
EXP void* CSharp_TextNode_getPosition(void* p) { return new Vec3(osg::Vec3d(get(p).getPosition())); }
EXP void CSharp_TextNode_setAlignment(void* p, int v) {
  if (osgText::Text* t = text(p)) t->setAlignment(osgText::TextBase::AlignmentType(v));
}
EXP int CSharp_TextNode_getAlignment(void* p) { return get(p).getAlignment(); }
EXP void CSharp_TextNode_setAxisAlignment(void* p, int v) {
  if (osgText::Text* t = text(p)) t->setAxisAlignment(osgText::TextBase::AxisAlignment(v));
}
EXP int CSharp_TextNode_getAxisAlignment(void* p) { return get(p).getAxisAlignment(); }
EXP void CSharp_TextNode_setRotation(void* p, void* q) {
  if (text(p) && q) text(p)->setRotation(val<osg::Quat>(q));
}
EXP void* CSharp_TextNode_getRotation(void* p) { return new Quat(get(p).getRotation()); }
EXP void CSharp_TextNode_setAutoRotateToScreen(void* p, cbool on) {
  if (osgText::Text* t = text(p)) t->setAutoRotateToScreen(on);
}
EXP cbool CSharp_TextNode_getAutoRotateToScreen(void* p) { return get(p).getAutoRotateToScreen(); }
EXP void CSharp_TextNode_setLayout(void* p, int v) {
  if (osgText::Text* t = text(p)) t->setLayout(osgText::TextBase::Layout(v));
}
EXP int CSharp_TextNode_getLayout(void* p) { return get(p).getLayout(); }
EXP void CSharp_TextNode_setDrawMode(void* p, unsigned mask) {
  if (osgText::Text* t = text(p)) t->setDrawMode(mask);
}
EXP unsigned CSharp_TextNode_getDrawMode(void* p) { return get(p).getDrawMode(); }
EXP void CSharp_TextNode_setBoundingBoxMargin(void* p, float v) {
  if (osgText::Text* t = text(p)) t->setBoundingBoxMargin(v);
}
EXP float CSharp_TextNode_getBoundingBoxMargin(void* p) { return get(p).getBoundingBoxMargin(); }
EXP void CSharp_TextNode_setBoundingBoxColor(void* p, void* v) {
  if (text(p) && v) text(p)->setBoundingBoxColor(color(v));
}
EXP void* CSharp_TextNode_getBoundingBoxColor(void* p) { return vec4(get(p).getBoundingBoxColor()); }
EXP unsigned CSharp_TextNode_getLineCount(void* p) { return get(p).getLineCount(); }
EXP void CSharp_TextNode_setEnableDepthWrites(void* p, cbool on) {
  if (osgText::Text* t = text(p)) t->setEnableDepthWrites(on);
}
EXP cbool CSharp_TextNode_getEnableDepthWrites(void* p) { return get(p).getEnableDepthWrites(); }
EXP void CSharp_TextNode_setBackdropType(void* p, int v) {
  if (osgText::Text* t = text(p)) t->setBackdropType(osgText::Text::BackdropType(v));
}
EXP int CSharp_TextNode_getBackdropType(void* p) { return get(p).getBackdropType(); }
EXP void CSharp_TextNode_setBackdropOffset__SWIG_0(void* p, float offset) {
  if (osgText::Text* t = text(p)) t->setBackdropOffset(offset);
}
EXP void CSharp_TextNode_setBackdropOffset__SWIG_1(void* p) {
  if (osgText::Text* t = text(p)) t->setBackdropOffset();
}
EXP void CSharp_TextNode_setBackdropOffset__SWIG_2(void* p, float horizontal, float vertical) {
  if (osgText::Text* t = text(p)) t->setBackdropOffset(horizontal, vertical);
}
EXP float CSharp_TextNode_getBackdropHorizontalOffset(void* p) { return get(p).getBackdropHorizontalOffset(); }
EXP float CSharp_TextNode_getBackdropVerticalOffset(void* p) { return get(p).getBackdropVerticalOffset(); }
EXP void CSharp_TextNode_setBackdropColor(void* p, void* v) {
  if (text(p) && v) text(p)->setBackdropColor(color(v));
}
EXP void* CSharp_TextNode_getBackdropColor(void* p) { return vec4(get(p).getBackdropColor()); }
EXP void CSharp_TextNode_setColorGradientMode(void* p, int v) {
  if (osgText::Text* t = text(p)) t->setColorGradientMode(osgText::Text::ColorGradientMode(v));
}
EXP int CSharp_TextNode_getColorGradientMode(void* p) { return get(p).getColorGradientMode(); }
EXP void CSharp_TextNode_setColorGradientCorners(void* p, void* topLeft, void* bottomLeft, void* bottomRight, void* topRight) {
  if (text(p) && topLeft && bottomLeft && bottomRight && topRight)
    text(p)->setColorGradientCorners(color(topLeft), color(bottomLeft), color(bottomRight), color(topRight));
}
EXP void* CSharp_TextNode_getColorGradientTopLeft(void* p) { return vec4(get(p).getColorGradientTopLeft()); }
EXP void* CSharp_TextNode_getColorGradientBottomLeft(void* p) { return vec4(get(p).getColorGradientBottomLeft()); }
EXP void* CSharp_TextNode_getColorGradientBottomRight(void* p) { return vec4(get(p).getColorGradientBottomRight()); }
EXP void* CSharp_TextNode_getColorGradientTopRight(void* p) { return vec4(get(p).getColorGradientTopRight()); }
// The box of the laid-out text, placed by its position, alignment and rotation.
EXP void* CSharp_TextNode_getBound(void* p) {
  const osg::BoundingBox& b = get(p).getBoundingBox();
  return new BoundingBox(osg::BoundingBoxd(b._min, b._max));
}
