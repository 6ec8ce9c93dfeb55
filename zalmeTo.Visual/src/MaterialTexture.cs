/*
 * Wraps a native texture object that is also a RefObject. It reports the texture's type, gives
 * access to its images by index, and switches a delete-image-after-apply flag. The constructor
 * hands the base class an upcast pointer while keeping the original, and Dispose releases the
 * texture handle before calling base.Dispose.
 */
namespace zalmeTo.Visual {
using System;
using System.Runtime.InteropServices;

public class MaterialTexture : zalmeTo.Base.RefObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two handles refer to one native object. The base class receives the pointer converted by
  /// MaterialTexture_SWIGUpcast, and swigCPtr keeps the original for the texture calls below.
  /// </summary>
  public MaterialTexture(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.MaterialTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MaterialTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaterialTexture() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the texture's own delete call only while the inherited ownership flag is set,
  /// and clears that flag first. It then calls base.Dispose inside the same lock every time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// TEXTURE_INVALID is -1 and the rest count on from 0, so TEXTURE_1D is 0 and TEXTURE_CUBEMAP is
  /// 6.
  /// </summary>
  public enum TextureType {
    TEXTURE_INVALID = -1,
    TEXTURE_1D,
    TEXTURE_2D,
    TEXTURE_2D_RECTANGLE,
    TEXTURE_2D_ARRAY,
    TEXTURE_2D_MULTISAMPLE,
    TEXTURE_3D,
    TEXTURE_CUBEMAP
  }

  /// <summary>
  /// Several names share one value. TU_ENV_SRC is 1, so TU_AMBIENT takes 2 and TU_SPECULAR takes 3,
  /// and TU_SPECULAR_EXPONENT through TU_UNKNOWN run from 4 to 8. Because values are shared,
  /// ToString cannot tell apart names such as TU_DIFFUSE and TU_ENV_BACK.
  /// </summary>
  public enum TextureUnit {
    TU_INVALID = -1,
    TU_DIFFUSE = 0,
    TU_ENV_BACK = 0,
    TU_OPACITY,
    TU_HDR = 1,
    TU_MIRROR = 1,
    TU_ENV_SRC = 1,
    TU_AMBIENT,
    TU_SHADOW = 2,
    TU_LUMINANCE = 2,
    TU_SPECULAR,
    TU_ENVCUBEMAP = 3,
    TU_SPECULAR_EXPONENT,
    TU_NORMAL,
    TU_DISPLACEMENT,
    TU_REFLECTION,
    TU_UNKNOWN
  }

  public MaterialTexture(zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_MaterialTexture__SWIG_0(zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the result never deletes the native object.
  /// </summary>
  public static MaterialTexture invalid() {
    MaterialTexture ret = new MaterialTexture(cwVisualDotNetReleasePINVOKE.MaterialTexture_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MaterialTexture() : this(cwVisualDotNetReleasePINVOKE.new_MaterialTexture__SWIG_1(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast without a range check, so a value outside the listed members still
  /// comes back as a TextureType.
  /// </summary>
  public TextureType getTextureType() {
    TextureType ret = (TextureType)cwVisualDotNetReleasePINVOKE.MaterialTexture_getTextureType(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UInt32 getNumImages() {
    UInt32 ret = cwVisualDotNetReleasePINVOKE.MaterialTexture_getNumImages(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike invalid(), this creates the returned Image wrapper with ownership true.
  /// </summary>
  public zalmeTo.Base.Image getImage(UInt32 ix) {
    zalmeTo.Base.Image ret = new zalmeTo.Base.Image(cwVisualDotNetReleasePINVOKE.MaterialTexture_getImage(swigCPtr, ix), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null image is sent to the native call as a zero handle through getCPtr.
  /// </summary>
  public UInt32 getImageIndex(zalmeTo.Base.Image image) {
    UInt32 ret = cwVisualDotNetReleasePINVOKE.MaterialTexture_getImageIndex(swigCPtr, zalmeTo.Base.Image.getCPtr(image));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeleteImageAfterApplyEnabled(bool enabled) {
    cwVisualDotNetReleasePINVOKE.MaterialTexture_setDeleteImageAfterApplyEnabled(swigCPtr, enabled);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDeleteImageAfterApplyEnabled() {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialTexture_getDeleteImageAfterApplyEnabled(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
