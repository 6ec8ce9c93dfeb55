/*
 * Wraps a native image object in a managed class. Each method passes the stored native handle to a
 * matching entry in zalraLixReleasePINVOKE, then checks whether the native side left a pending
 * exception and rethrows it before returning a result. The enums carry pixel layout to and from
 * native code as plain integers. Native memory is freed in Dispose, which runs explicitly or from
 * the finalizer, and only when the wrapper was built as the owner.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class Image : RefObject {
  /// <summary>
  /// Holds the Image-typed native pointer, while the base class receives the upcast pointer, so
  /// Image-specific calls must use this field. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. HandleRef ties the pointer to
  /// this wrapper so the wrapper stays alive while a native call that uses it is running.
  /// </summary>
  public Image(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Image_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Image obj) {
    // A null Image becomes a zero handle, so native code receives a null pointer instead of the
    // call throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Image() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops a concurrent Dispose from deleting the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before delete_Image runs, so a second pass cannot delete again
          // even if the handle were still set.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Image(swigCPtr);
        }
        // Zeroing the handle turns any later Dispose into a no-op for this level.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class gets its own chance to release its state for the upcast pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned object never deletes the native
  /// instance. It hides the base invalid().
  /// </summary>
  public new static Image invalid() {
    Image ret = new Image(zalraLixReleasePINVOKE.Image_invalid(), false);
    // Native code records errors instead of throwing, so this check after the call is what turns
    // them into managed exceptions.
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values are cast to int for allocate and cast back in getFormat. A native value outside this
  /// list still casts without error and yields an unnamed enum value.
  /// </summary>
  public enum PixelFormat {
    PIXELFORMAT_COLOR_INDEX = 6400,
    PIXELFORMAT_STENCIL_INDEX = 6401,
    PIXELFORMAT_DEPTH_COMPONENT = 6402,
    PIXELFORMAT_RED = 6403,
    PIXELFORMAT_GREEN = 6404,
    PIXELFORMAT_BLUE = 6405,
    PIXELFORMAT_ALPHA = 6406,
    PIXELFORMAT_RGB = 6407,
    PIXELFORMAT_RGBA = 6408,
    PIXELFORMAT_LUMINANCE = 6409,
    PIXELFORMAT_LUMINANCE_ALPHA = 6410,
    PIXELFORMAT_BGR = 32992,
    PIXELFORMAT_BGRA = 32993
  }

  public enum PixelType {
    PIXELTYPE_BYTE = 5120,
    PIXELTYPE_UNSIGNED_BYTE = 5121,
    PIXELTYPE_SHORT = 5122,
    PIXELTYPE_UNSIGNED_SHORT = 5123,
    PIXELTYPE_INT = 5124,
    PIXELTYPE_UNSIGNED_INT = 5125,
    PIXELTYPE_FLOAT = 5126,
    PIXELTYPE_BITMAP = 6656,
    PIXELTYPE_UNSIGNED_BYTE_3_3_2 = 32818,
    PIXELTYPE_UNSIGNED_SHORT_4_4_4_4 = 32819,
    PIXELTYPE_UNSIGNED_SHORT_5_5_5_1 = 32820,
    PIXELTYPE_UNSIGNED_INT_8_8_8_8 = 32821,
    PIXELTYPE_UNSIGNED_INT_10_10_10_2 = 32822,
    PIXELTYPE_UNSIGNED_BYTE_2_3_3_REV = 33634,
    PIXELTYPE_UNSIGNED_SHORT_5_6_5 = 33635,
    PIXELTYPE_UNSIGNED_SHORT_5_6_5_REV = 33636,
    PIXELTYPE_UNSIGNED_SHORT_4_4_4_4_REV = 33637,
    PIXELTYPE_UNSIGNED_SHORT_1_5_5_5_REV = 33638,
    PIXELTYPE_UNSIGNED_INT_8_8_8_8_REV = 33639,
    PIXELTYPE_UNSIGNED_INT_2_10_10_10_REV = 33640
  }

  /// <summary>
  /// The newly created native object is owned, so Dispose deletes it.
  /// </summary>
  public Image() : this(zalraLixReleasePINVOKE.new_Image(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getWidth() {
    uint ret = zalraLixReleasePINVOKE.Image_getWidth(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getHeight() {
    uint ret = zalraLixReleasePINVOKE.Image_getHeight(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Format and type enums are sent as their integer values, and width, height and packing are
  /// passed unchanged.
  /// </summary>
  public void allocate(int width, int height, Image.PixelFormat pixelFormat, Image.PixelType pixelType, int packing) {
    zalraLixReleasePINVOKE.Image_allocate(swigCPtr, width, height, (int)pixelFormat, (int)pixelType, packing);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool save(string imageFilePath, bool deallocate) {
    bool ret = zalraLixReleasePINVOKE.Image_save__SWIG_0(swigCPtr, imageFilePath, deallocate);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter save overloads call separate native entry points instead of forwarding here, so
  /// any omitted argument is chosen on the native side.
  /// </summary>
  public bool save(string imageFilePath) {
    bool ret = zalraLixReleasePINVOKE.Image_save__SWIG_1(swigCPtr, imageFilePath);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool save() {
    bool ret = zalraLixReleasePINVOKE.Image_save__SWIG_2(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool load(string imageFilePath, bool cacheImage) {
    bool ret = zalraLixReleasePINVOKE.Image_load__SWIG_0(swigCPtr, imageFilePath, cacheImage);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with save, each load overload maps to its own native entry point.
  /// </summary>
  public bool load(string imageFilePath) {
    bool ret = zalraLixReleasePINVOKE.Image_load__SWIG_1(swigCPtr, imageFilePath);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool load() {
    bool ret = zalraLixReleasePINVOKE.Image_load__SWIG_2(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setImageFilePath(string imageFilePath) {
    zalraLixReleasePINVOKE.Image_setImageFilePath(swigCPtr, imageFilePath);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImageFilePath() {
    string ret = zalraLixReleasePINVOKE.Image_getImageFilePath(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getPacking() {
    int ret = zalraLixReleasePINVOKE.Image_getPacking(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumBitsPerPixel() {
    uint ret = zalraLixReleasePINVOKE.Image_getNumBitsPerPixel(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getRowSizeInBytes() {
    uint ret = zalraLixReleasePINVOKE.Image_getRowSizeInBytes(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_char getDataPointer() {
    IntPtr cPtr = zalraLixReleasePINVOKE.Image_getDataPointer(swigCPtr);
    // A zero pointer comes back as null. Otherwise the wrapper is created without ownership, so it
    // never frees the pixel buffer.
    SWIGTYPE_p_unsigned_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_char(cPtr, false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getTotalDataSize() {
    uint ret = zalraLixReleasePINVOKE.Image_getTotalDataSize(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Image.PixelFormat getFormat() {
    // The cast does not check the value, as noted for PixelFormat.
    Image.PixelFormat ret = (Image.PixelFormat)zalraLixReleasePINVOKE.Image_getFormat(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void flipVertical() {
    zalraLixReleasePINVOKE.Image_flipVertical(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Image getSubImage(uint sizeX, uint sizeY) {
    // The returned image is wrapped with ownership true, so disposing it deletes that separate
    // native object.
    Image ret = new Image(zalraLixReleasePINVOKE.Image_getSubImage(swigCPtr, sizeX, sizeY), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColor(int x, int y, float r, float g, float b, float a) {
    zalraLixReleasePINVOKE.Image_setColor__SWIG_0(swigCPtr, x, y, r, g, b, a);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without alpha calls its own native entry, so the alpha written is decided
  /// natively.
  /// </summary>
  public void setColor(int x, int y, float r, float g, float b) {
    zalraLixReleasePINVOKE.Image_setColor__SWIG_1(swigCPtr, x, y, r, g, b);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
