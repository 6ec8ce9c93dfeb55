/*
 * Wraps a native text node as a managed class and exposes its text, font, color, layout, backdrop
 * and gradient settings as get/set pairs. Each method passes the native pointer held in swigCPtr
 * to a matching entry point on cwVisualDotNetReleasePINVOKE, then checks SWIGPendingException and
 * rethrows any exception the native call recorded before returning. The public constructors create
 * a native object and take ownership of it, so Dispose deletes it; invalid() wraps a pointer
 * without ownership. Getters that return Vec4, Vec3, Quat, CwString or BoundingBox wrap the
 * returned pointer in a new managed object that owns it. Enum arguments cross the boundary as int
 * and are cast back on return, so their numeric values must match the native side.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed text node that keeps its own typed native pointer alongside the Node-typed pointer held
/// by the base class.
/// </summary>
public class TextNode : Node {
  /// <summary>
  /// Native pointer as this class's type, paired with this object so the wrapper stays reachable
  /// while a native call that uses it is running; set to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by TextNode_SWIGUpcast to its Node view, while
  /// this class keeps the unconverted one, so each level passes the pointer type its own native
  /// calls expect. cMemoryOwn decides whether Dispose will delete the native object.
  /// </summary>
  public TextNode(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.TextNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when a TextNode is passed as an argument to native code; a null reference becomes a zero
  /// handle, so the native side receives a null pointer instead of a NullReferenceException being
  /// thrown here.
  /// </summary>
  public static HandleRef getCPtr(TextNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for objects that were never disposed explicitly; it runs the same Dispose
  /// logic, which also suppresses any later finalization.
  /// </summary>
  ~TextNode() {
    Dispose();
  }

  /// <summary>
  /// Can run more than once, from user code and from the finalizer; the zero-handle check and the
  /// ownership flag together ensure the native delete is attempted at most once per wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn comes from the base class; it is cleared before delete_TextNode so that a
        // re-entrant or repeated call cannot delete the same native object again. When the wrapper
        // does not own the pointer, as with invalid(), only the handle is cleared.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_TextNode(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the delete block; methods called after
        // this pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed on every call, including when the handle was already zero, and
      // base.Dispose runs afterwards so the base class releases its own pointer state as well.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new native text node from a Referenced object and owns it; a null referenced is
  /// passed as a zero handle by Referenced.getCPtr.
  /// </summary>
  public TextNode(zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_TextNode__SWIG_0(zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
    // The native constructor reports failure through the pending-exception slot instead of
    // returning an error, so the check must follow the call or the failure would surface later on
    // an unrelated call.
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper created with ownership false, so disposing it, or letting it be finalized,
  /// never deletes the native object it points to.
  /// </summary>
  public static TextNode invalid() {
    TextNode ret = new TextNode(cwVisualDotNetReleasePINVOKE.TextNode_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless constructor; creates and owns a fresh native text node.
  /// </summary>
  public TextNode() : this(cwVisualDotNetReleasePINVOKE.new_TextNode__SWIG_1(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The font file name is marshalled as a string; whether the file exists is checked only on the
  /// native side, and any error it raises comes back through the pending-exception check.
  /// </summary>
  public void setFont(string fontfile) {
    cwVisualDotNetReleasePINVOKE.TextNode_setFont(swigCPtr, fontfile);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null color becomes a zero handle through Vec4.getCPtr and is passed on to native code
  /// unchanged.
  /// </summary>
  public void setColor(zalmeTo.Base.Vec4 color) {
    cwVisualDotNetReleasePINVOKE.TextNode_setColor(swigCPtr, zalmeTo.Base.Vec4.getCPtr(color));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the pointer returned by TextNode_getColor in a new Vec4 that owns it, so every
  /// returned Vec4 is a separate object that deletes its native counterpart when disposed.
  /// </summary>
  public zalmeTo.Base.Vec4 getColor() {
    zalmeTo.Base.Vec4 ret = new zalmeTo.Base.Vec4(cwVisualDotNetReleasePINVOKE.TextNode_getColor(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Width and height are passed as unsigned values; a negative C# int cast to uint wraps to a
  /// large number, such as -1 becoming 4294967295.
  /// </summary>
  public void setFontResolution(uint width, uint height) {
    cwVisualDotNetReleasePINVOKE.TextNode_setFontResolution(swigCPtr, width, height);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the width part of the font resolution; getFontHeight below returns the height part.
  /// </summary>
  public uint getFontWidth() {
    uint ret = cwVisualDotNetReleasePINVOKE.TextNode_getFontWidth(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getFontHeight() {
    uint ret = cwVisualDotNetReleasePINVOKE.TextNode_getFontHeight(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without an encoding; the native default encoding is applied.
  /// </summary>
  public void setText(string text) {
    cwVisualDotNetReleasePINVOKE.TextNode_setText__SWIG_0(swigCPtr, text);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The encoding is cast to int; ENCODING_ASCII and ENCODING_UNDEFINED both send 0, so the native
  /// side cannot tell them apart.
  /// </summary>
  public void setText(string text, TextNode.Encoding encoding) {
    cwVisualDotNetReleasePINVOKE.TextNode_setText__SWIG_1(swigCPtr, text, (int)encoding);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.CwString getText() {
    // Returns a new owning CwString wrapper, so the caller is responsible for disposing it.
    zalmeTo.Base.CwString ret = new zalmeTo.Base.CwString(cwVisualDotNetReleasePINVOKE.TextNode_getText(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets only the character height; the two-argument overload below also sets the aspect ratio,
  /// which getCharacterAspectRatio reads back.
  /// </summary>
  public void setCharacterSizeParameter(float height) {
    cwVisualDotNetReleasePINVOKE.TextNode_setCharacterSizeParameter__SWIG_0(swigCPtr, height);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCharacterSizeParameter(float height, float aspectRatio) {
    cwVisualDotNetReleasePINVOKE.TextNode_setCharacterSizeParameter__SWIG_1(swigCPtr, height, aspectRatio);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public float getCharacterHeight() {
    float ret = cwVisualDotNetReleasePINVOKE.TextNode_getCharacterHeight(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getCharacterAspectRatio() {
    float ret = cwVisualDotNetReleasePINVOKE.TextNode_getCharacterAspectRatio(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mode travels as its int value, 0 to 2 for the declared CharacterSizeMode members.
  /// </summary>
  public void setCharacterSizeMode(TextNode.CharacterSizeMode mode) {
    cwVisualDotNetReleasePINVOKE.TextNode_setCharacterSizeMode(swigCPtr, (int)mode);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public TextNode.CharacterSizeMode getCharacterSizeMode() {
    // The returned int is cast straight to the enum without a range check, so a native value
    // outside the declared members comes back as an unnamed enum value.
    TextNode.CharacterSizeMode ret = (TextNode.CharacterSizeMode)cwVisualDotNetReleasePINVOKE.TextNode_getCharacterSizeMode(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maximum width and height are plain floats forwarded as given; any interpretation of zero or
  /// negative values happens natively.
  /// </summary>
  public void setMaximumWidth(float maximumWidth) {
    cwVisualDotNetReleasePINVOKE.TextNode_setMaximumWidth(swigCPtr, maximumWidth);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public float getMaximumWidth() {
    float ret = cwVisualDotNetReleasePINVOKE.TextNode_getMaximumWidth(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaximumHeight(float maximumHeight) {
    cwVisualDotNetReleasePINVOKE.TextNode_setMaximumHeight(swigCPtr, maximumHeight);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public float getMaximumHeight() {
    float ret = cwVisualDotNetReleasePINVOKE.TextNode_getMaximumHeight(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLineSpacing(float lineSpacing) {
    cwVisualDotNetReleasePINVOKE.TextNode_setLineSpacing(swigCPtr, lineSpacing);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public float getLineSpacing() {
    float ret = cwVisualDotNetReleasePINVOKE.TextNode_getLineSpacing(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null position becomes a zero handle through Vec3.getCPtr.
  /// </summary>
  public void setPosition(zalmeTo.Base.Vec3 pos) {
    cwVisualDotNetReleasePINVOKE.TextNode_setPosition(swigCPtr, zalmeTo.Base.Vec3.getCPtr(pos));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.Vec3 getPosition() {
    zalmeTo.Base.Vec3 ret = new zalmeTo.Base.Vec3(cwVisualDotNetReleasePINVOKE.TextNode_getPosition(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Alignment is sent as 0 to 14; ALIGMENT_BASE_LINE sends 9, the same as ALIGMENT_LEFT_BASE_LINE.
  /// </summary>
  public void setAlignment(TextNode.AlignmentType alignment) {
    cwVisualDotNetReleasePINVOKE.TextNode_setAlignment(swigCPtr, (int)alignment);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public TextNode.AlignmentType getAlignment() {
    TextNode.AlignmentType ret = (TextNode.AlignmentType)cwVisualDotNetReleasePINVOKE.TextNode_getAlignment(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAxisAlignment(TextNode.AxisAlignment axis) {
    cwVisualDotNetReleasePINVOKE.TextNode_setAxisAlignment(swigCPtr, (int)axis);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public TextNode.AxisAlignment getAxisAlignment() {
    TextNode.AxisAlignment ret = (TextNode.AxisAlignment)cwVisualDotNetReleasePINVOKE.TextNode_getAxisAlignment(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The quaternion is passed by native pointer; a null Quat becomes a zero handle.
  /// </summary>
  public void setRotation(zalmeTo.Base.Quat quat) {
    cwVisualDotNetReleasePINVOKE.TextNode_setRotation(swigCPtr, zalmeTo.Base.Quat.getCPtr(quat));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.Quat getRotation() {
    zalmeTo.Base.Quat ret = new zalmeTo.Base.Quat(cwVisualDotNetReleasePINVOKE.TextNode_getRotation(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Auto-rotate to screen is a separate flag from AxisAlignment, which also has an
  /// AXISALIGMENT_SCREEN member.
  /// </summary>
  public void setAutoRotateToScreen(bool autoRotateToScreen) {
    cwVisualDotNetReleasePINVOKE.TextNode_setAutoRotateToScreen(swigCPtr, autoRotateToScreen);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAutoRotateToScreen() {
    bool ret = cwVisualDotNetReleasePINVOKE.TextNode_getAutoRotateToScreen(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLayout(TextNode.Layout layout) {
    cwVisualDotNetReleasePINVOKE.TextNode_setLayout(swigCPtr, (int)layout);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public TextNode.Layout getLayout() {
    TextNode.Layout ret = (TextNode.Layout)cwVisualDotNetReleasePINVOKE.TextNode_getLayout(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is a bit mask built from DrawModeMask values, not a single enum; for example
  /// DRAWMODEMASK_TEXT | DRAWMODEMASK_BOUNDINGBOX is 1 | 2 = 3 and must be cast to uint before
  /// being passed.
  /// </summary>
  public void setDrawMode(uint mode) {
    cwVisualDotNetReleasePINVOKE.TextNode_setDrawMode(swigCPtr, mode);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the raw mask; test individual bits with DrawModeMask, for example (getDrawMode() &amp;
  /// 4) != 0 for the filled bounding box.
  /// </summary>
  public uint getDrawMode() {
    uint ret = cwVisualDotNetReleasePINVOKE.TextNode_getDrawMode(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBoundingBoxMargin(float margin) {
    cwVisualDotNetReleasePINVOKE.TextNode_setBoundingBoxMargin(swigCPtr, margin);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public float getBoundingBoxMargin() {
    float ret = cwVisualDotNetReleasePINVOKE.TextNode_getBoundingBoxMargin(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBoundingBoxColor(zalmeTo.Base.Vec4 color) {
    cwVisualDotNetReleasePINVOKE.TextNode_setBoundingBoxColor(swigCPtr, zalmeTo.Base.Vec4.getCPtr(color));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.Vec4 getBoundingBoxColor() {
    zalmeTo.Base.Vec4 ret = new zalmeTo.Base.Vec4(cwVisualDotNetReleasePINVOKE.TextNode_getBoundingBoxColor(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Line count as reported by the native node; it has no setter here.
  /// </summary>
  public uint getLineCount() {
    uint ret = cwVisualDotNetReleasePINVOKE.TextNode_getLineCount(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDepthWrites(bool enable) {
    cwVisualDotNetReleasePINVOKE.TextNode_setEnableDepthWrites(swigCPtr, enable);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDepthWrites() {
    bool ret = cwVisualDotNetReleasePINVOKE.TextNode_getEnableDepthWrites(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBackdropType(TextNode.BackdropType type) {
    cwVisualDotNetReleasePINVOKE.TextNode_setBackdropType(swigCPtr, (int)type);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public TextNode.BackdropType getBackdropType() {
    TextNode.BackdropType ret = (TextNode.BackdropType)cwVisualDotNetReleasePINVOKE.TextNode_getBackdropType(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One-value overload; the two-value overload sets horizontal and vertical separately, and the
  /// no-argument overload leaves the value to the native default.
  /// </summary>
  public void setBackdropOffset(float offset) {
    cwVisualDotNetReleasePINVOKE.TextNode_setBackdropOffset__SWIG_0(swigCPtr, offset);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBackdropOffset() {
    cwVisualDotNetReleasePINVOKE.TextNode_setBackdropOffset__SWIG_1(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBackdropOffset(float horizontal, float vertical) {
    cwVisualDotNetReleasePINVOKE.TextNode_setBackdropOffset__SWIG_2(swigCPtr, horizontal, vertical);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the horizontal part set by the setBackdropOffset overloads;
  /// getBackdropVerticalOffset reads the vertical part.
  /// </summary>
  public float getBackdropHorizontalOffset() {
    float ret = cwVisualDotNetReleasePINVOKE.TextNode_getBackdropHorizontalOffset(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getBackdropVerticalOffset() {
    float ret = cwVisualDotNetReleasePINVOKE.TextNode_getBackdropVerticalOffset(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBackdropColor(zalmeTo.Base.Vec4 color) {
    cwVisualDotNetReleasePINVOKE.TextNode_setBackdropColor(swigCPtr, zalmeTo.Base.Vec4.getCPtr(color));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.Vec4 getBackdropColor() {
    zalmeTo.Base.Vec4 ret = new zalmeTo.Base.Vec4(cwVisualDotNetReleasePINVOKE.TextNode_getBackdropColor(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The corner colors set below are stored regardless of the mode selected here.
  /// </summary>
  public void setColorGradientMode(TextNode.ColorGradientMode mode) {
    cwVisualDotNetReleasePINVOKE.TextNode_setColorGradientMode(swigCPtr, (int)mode);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public TextNode.ColorGradientMode getColorGradientMode() {
    TextNode.ColorGradientMode ret = (TextNode.ColorGradientMode)cwVisualDotNetReleasePINVOKE.TextNode_getColorGradientMode(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Corners are taken in the order top-left, bottom-left, bottom-right, top-right, and each is
  /// read back by its own getter; swapping argument positions swaps the corner colors.
  /// </summary>
  public void setColorGradientCorners(zalmeTo.Base.Vec4 topLeft, zalmeTo.Base.Vec4 bottomLeft, zalmeTo.Base.Vec4 bottomRight, zalmeTo.Base.Vec4 topRight) {
    cwVisualDotNetReleasePINVOKE.TextNode_setColorGradientCorners(swigCPtr, zalmeTo.Base.Vec4.getCPtr(topLeft), zalmeTo.Base.Vec4.getCPtr(bottomLeft), zalmeTo.Base.Vec4.getCPtr(bottomRight), zalmeTo.Base.Vec4.getCPtr(topRight));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public zalmeTo.Base.Vec4 getColorGradientTopLeft() {
    zalmeTo.Base.Vec4 ret = new zalmeTo.Base.Vec4(cwVisualDotNetReleasePINVOKE.TextNode_getColorGradientTopLeft(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public zalmeTo.Base.Vec4 getColorGradientBottomLeft() {
    zalmeTo.Base.Vec4 ret = new zalmeTo.Base.Vec4(cwVisualDotNetReleasePINVOKE.TextNode_getColorGradientBottomLeft(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public zalmeTo.Base.Vec4 getColorGradientBottomRight() {
    zalmeTo.Base.Vec4 ret = new zalmeTo.Base.Vec4(cwVisualDotNetReleasePINVOKE.TextNode_getColorGradientBottomRight(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public zalmeTo.Base.Vec4 getColorGradientTopRight() {
    zalmeTo.Base.Vec4 ret = new zalmeTo.Base.Vec4(cwVisualDotNetReleasePINVOKE.TextNode_getColorGradientTopRight(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning BoundingBox wrapper around the pointer that TextNode_getBound returns.
  /// </summary>
  public zalmeTo.Base.BoundingBox getBound() {
    zalmeTo.Base.BoundingBox ret = new zalmeTo.Base.BoundingBox(cwVisualDotNetReleasePINVOKE.TextNode_getBound(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values are explicit and must match the native numbering; ALIGMENT_BASE_LINE is an alias of 9,
  /// so a getAlignment result of 9 prints as whichever name the runtime picks for that value.
  /// </summary>
  public enum AlignmentType {
    ALIGMENT_LEFT_TOP = 0,
    ALIGMENT_LEFT_CENTER = 1,
    ALIGMENT_LEFT_BOTTOM = 2,
    ALIGMENT_CENTER_TOP = 3,
    ALIGMENT_CENTER_CENTER = 4,
    ALIGMENT_CENTER_BOTTOM = 5,
    ALIGMENT_RIGHT_TOP = 6,
    ALIGMENT_RIGHT_CENTER = 7,
    ALIGMENT_RIGHT_BOTTOM = 8,
    ALIGMENT_LEFT_BASE_LINE = 9,
    ALIGMENT_CENTER_BASE_LINE = 10,
    ALIGMENT_RIGHT_BASE_LINE = 11,
    ALIGMENT_LEFT_BOTTOM_BASE_LINE = 12,
    ALIGMENT_CENTER_BOTTOM_BASE_LINE = 13,
    ALIGMENT_RIGHT_BOTTOM_BASE_LINE = 14,
    ALIGMENT_BASE_LINE = ALIGMENT_LEFT_BASE_LINE
  }

  /// <summary>
  /// Explicit values 0 to 7 as sent by setAxisAlignment; REVERSED variants sit directly after their
  /// plane.
  /// </summary>
  public enum AxisAlignment {
    AXISALIGMENT_XY_PLANE = 0,
    AXISALIGMENT_REVERSED_XY_PLANE = 1,
    AXISALIGMENT_XZ_PLANE = 2,
    AXISALIGMENT_REVERSED_XZ_PLANE = 3,
    AXISALIGMENT_YZ_PLANE = 4,
    AXISALIGMENT_REVERSED_YZ_PLANE = 5,
    AXISALIGMENT_SCREEN = 6,
    AXISALIGMENT_USER_DEFINED_ROTATION = 7
  }

  /// <summary>
  /// Eight shadow directions numbered 0 to 7, then outline as 8 and none as 9.
  /// </summary>
  public enum BackdropType {
    BACKDROPTYPE_SHADOW_BOTTOM_RIGHT = 0,
    BACKDROPTYPE_SHADOW_CENTER_RIGHT = 1,
    BACKDROPTYPE_SHADOW_TOP_RIGHT = 2,
    BACKDROPTYPE_SHADOW_BOTTOM_CENTER = 3,
    BACKDROPTYPE_SHADOW_TOP_CENTER = 4,
    BACKDROPTYPE_SHADOW_BOTTOM_LEFT = 5,
    BACKDROPTYPE_SHADOW_CENTER_LEFT = 6,
    BACKDROPTYPE_SHADOW_TOP_LEFT = 7,
    BACKDROPTYPE_OUTLINE = 8,
    BACKDROPTYPE_NONE = 9
  }

  /// <summary>
  /// No explicit values, so members are numbered 0, 1 and 2 by declaration order; inserting or
  /// reordering members changes what native code receives.
  /// </summary>
  public enum CharacterSizeMode {
    CHARACTERSIZE_OBJECT_COORDS,
    CHARACTERSIZE_SCREEN_COORDS,
    CHARACTERSIZE_OBJECT_COORDS_WITH_MAXIMUM_SCREEN_SIZE_CAPPED_BY_FONT_HEIGHT
  }

  /// <summary>
  /// Explicit values 0 to 2, sent by setColorGradientMode.
  /// </summary>
  public enum ColorGradientMode {
    COLORGRADIENT_SOLID = 0,
    COLORGRADIENT_PER_CHARACTER = 1,
    COLORGRADIENT_OVERALL = 2
  }

  /// <summary>
  /// Single-bit flags with values 1, 2, 4 and 8, meant to be OR-ed together for setDrawMode, which
  /// takes a uint rather than this enum.
  /// </summary>
  public enum DrawModeMask {
    DRAWMODEMASK_TEXT = 1 << 0,
    DRAWMODEMASK_BOUNDINGBOX = 1 << 1,
    DRAWMODEMASK_FILLEDBOUNDINGBOX = 1 << 2,
    DRAWMODEMASK_ALIGNMENT = 1 << 3
  }

  /// <summary>
  /// Each member is defined from the previous one, giving UNDEFINED and ASCII 0, UTF8 1, UTF16 2,
  /// UTF16_BE 3, UTF16_LE 4, UTF32 5, UTF32_BE 6, UTF32_LE 7 and SIGNATURE 8.
  /// </summary>
  public enum Encoding {
    ENCODING_UNDEFINED = 0,
    ENCODING_ASCII = ENCODING_UNDEFINED,
    ENCODING_UTF8 = ENCODING_ASCII+1,
    ENCODING_UTF16 = ENCODING_UTF8+1,
    ENCODING_UTF16_BE = ENCODING_UTF16+1,
    ENCODING_UTF16_LE = ENCODING_UTF16_BE+1,
    ENCODING_UTF32 = ENCODING_UTF16_LE+1,
    ENCODING_UTF32_BE = ENCODING_UTF32+1,
    ENCODING_UTF32_LE = ENCODING_UTF32_BE+1,
    ENCODING_SIGNATURE = ENCODING_UTF32_LE+1
  }

  /// <summary>
  /// Implicitly numbered 0, 1 and 2 in declaration order, sent by setLayout as int.
  /// </summary>
  public enum Layout {
    LAYOUT_LEFT_TO_RIGHT,
    LAYOUT_RIGHT_TO_LEFT,
    LAYOUT_VERTICAL
  }
}

}
