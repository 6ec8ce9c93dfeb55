/*
 * Wraps a native material parameter, a named value built from one to four values of int, uint,
 * float, double or bool, or from dimensions m and n with a float or double element array. The
 * class derives from RefObject and shares ownership bookkeeping with it: the base receives an
 * upcast pointer, while this class keeps its own handle to the derived native object. Each
 * constructor overload forwards its arguments to its own native constructor and marks the result
 * as owned. Each member rethrows any exception the native side left pending. The getters report
 * the name, the parameter type and the component count from the native object.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;
using zalmeTo.Base;

public class MaterialParameter : zalmeTo.Base.RefObject
{
    /// <summary>
    /// getParameterType casts the native integer straight to this enum, so these numbers must match
    /// the native ones.
    /// </summary>
    public enum ParameterType
    {
      PT_INVALID = -1,
      PT_SCALAR = 0,
      PT_VEC = 1,
      PT_MAT = 2,
      PT_TEXTURE = 3
    }

    /// <summary>
    /// CT_INT is fixed at 0, so implicit numbering gives CT_UINT 1, CT_BOOL 2, CT_FLOAT 3 and
    /// CT_DOUBLE 4; CT_INVALID is -1.
    /// </summary>
    public enum ComponentType
    {
      CT_INVALID = -1,
      CT_INT = 0,
      CT_UINT,
      CT_BOOL,
      CT_FLOAT,
      CT_DOUBLE
    }

  /// <summary>
  /// Pointer to the derived native object, separate from the upcast pointer the base holds; this
  /// class passes this one to its native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the RefObject type, since under native inheritance the
  /// base subobject address can differ from the derived one. swigCMemOwn is the inherited flag set
  /// from cMemoryOwn.
  /// </summary>
  public MaterialParameter(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.MaterialParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MaterialParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose for a wrapper that was never disposed, so an owned native parameter is still
  /// released.
  /// </summary>
  ~MaterialParameter() {
    Dispose();
  }

  /// <summary>
  /// Clears the inherited ownership flag before deleting the derived native object, zeroes this
  /// handle, then calls base.Dispose inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }



  /// <summary>
  /// Every public constructor marks the new native object as owned by this wrapper.
  /// </summary>
  public MaterialParameter() : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_0(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload resolution picks the native constructor: a literal 1 selects this int overload, so
  /// pass 1u, 1f or 1.0 to get uint, float or double.
  /// </summary>
  public MaterialParameter(string name, int i) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_1(name, i), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two to four components go to the X, Y, Z and W positions in argument order.
  /// </summary>
  public MaterialParameter(string name, int iVecX, int iVecY) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_2(name, iVecX, iVecY), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, int iVecX, int iVecY, int iVecZ) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_3(name, iVecX, iVecY, iVecZ), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, int iVecX, int iVecY, int iVecZ, int iVecW) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_4(name, iVecX, iVecY, iVecZ, iVecW), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned overloads, chosen only for uint arguments such as 5u.
  /// </summary>
  public MaterialParameter(string name, uint ui) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_5(name, ui), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, uint uiVecX, uint uiVecY) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_6(name, uiVecX, uiVecY), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, uint uiVecX, uint uiVecY, uint uiVecZ) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_7(name, uiVecX, uiVecY, uiVecZ), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, uint uiVecX, uint uiVecY, uint uiVecZ, uint uiVecW) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_8(name, uiVecX, uiVecY, uiVecZ, uiVecW), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A literal such as 0.5 is a double and selects the double overload; write 0.5f to reach this
  /// one.
  /// </summary>
  public MaterialParameter(string name, float f) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_9(name, f), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, float fVecX, float fVecY) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_10(name, fVecX, fVecY), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, float fVecX, float fVecY, float fVecZ) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_11(name, fVecX, fVecY, fVecZ), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, float fVecX, float fVecY, float fVecZ, float fVecW) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_12(name, fVecX, fVecY, fVecZ, fVecW), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Double overloads, mirroring the float ones one to one.
  /// </summary>
  public MaterialParameter(string name, double d) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_13(name, d), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, double dVecX, double dVecY) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_14(name, dVecX, dVecY), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, double dVecX, double dVecY, double dVecZ) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_15(name, dVecX, dVecY, dVecZ), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, double dVecX, double dVecY, double dVecZ, double dVecW) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_16(name, dVecX, dVecY, dVecZ, dVecW), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bool overloads, taking one to four flags in X, Y, Z, W order.
  /// </summary>
  public MaterialParameter(string name, bool b) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_17(name, b), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, bool bVecX, bool bVecY) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_18(name, bVecX, bVecY), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, bool bVecX, bool bVecY, bool bVecZ) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_19(name, bVecX, bVecY, bVecZ), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public MaterialParameter(string name, bool bVecX, bool bVecY, bool bVecZ, bool bVecW) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_20(name, bVecX, bVecY, bVecZ, bVecW), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This code does not compare elements.Length with m and n; that is left to the native
  /// constructor.
  /// </summary>
  public MaterialParameter(string name, int m, int n, float[] elements) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_21(name, m, n, elements), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array's element type picks between the float and double matrix constructors; other array
  /// types will not bind.
  /// </summary>
  public MaterialParameter(string name, int m, int n, double[] elements) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameter__SWIG_22(name, m, n, elements), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the name as marshalled back from the native object.
  /// </summary>
  public string getParameterName() {
    string ret = cwVisualDotNetReleasePINVOKE.MaterialParameter_getParameterName(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object reports the component count; this code keeps no table of counts per type.
  /// </summary>
  public uint getParameterTypeNumComponents() {
    uint ret = cwVisualDotNetReleasePINVOKE.MaterialParameter_getParameterTypeNumComponents(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because the cast is unchecked, a native value outside the listed members still comes back as
  /// that number instead of failing.
  /// </summary>
  public ParameterType getParameterType() {
    zalmeTo.Visual.MaterialParameter.ParameterType ret = (zalmeTo.Visual.MaterialParameter.ParameterType)cwVisualDotNetReleasePINVOKE.MaterialParameter_getParameterType(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
