/*
 * Wraps a native variant value in a managed class. Each instance keeps a native pointer in
 * swigCPtr and passes it to a matching zalraLixReleasePINVOKE entry point. After every native
 * call, the code checks SWIGPendingException and rethrows any exception raised on the native side
 * before returning. Results from toString, toByteArray and readFromFile are wrapped with ownership
 * true, so disposing them frees native memory. The asX accessors wrap pointers with ownership
 * false, so their wrappers never delete what they point to. Dispose deletes the native object only
 * when this instance owns it, and either Dispose or the finalizer can trigger that.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Base {

/// <summary>
/// The base class is built from an upcast pointer, while this class keeps the uncast pointer for
/// its own native calls; both refer to the same native object.
/// </summary>
public class CwVariant : Referenced {
  /// <summary>
  /// The HandleRef ties the pointer to this wrapper so the garbage collector cannot finalize the
  /// wrapper while a native call is using the pointer; Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose calls delete_CwVariant; the native-returning constructors
  /// below always pass true, while asX-style callers elsewhere may pass false.
  /// </summary>
  public CwVariant(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.CwVariant_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native functions receive a null pointer instead of a
  /// managed NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(CwVariant obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CwVariant() {
    Dispose();
  }

  /// <summary>
  /// The whole body runs under lock(this), so concurrent Dispose calls on one wrapper are
  /// serialized.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the delete, so a second Dispose on this object cannot
        // delete the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_CwVariant(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls pass a null pointer
        // instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize and base.Dispose run on every call, including repeat calls after the
      // handle is already zero.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Returns the CwString produced by toString as a string, which compiles only through a
  /// conversion from CwString to string.
  /// </summary>
  public override string ToString() {
    return toString();
  }

  public CwVariant() : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_0(), true) {
    // Every constructor repeats this check because the native factory reports failure through the
    // pending-exception slot rather than by return value.
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shallow flag is passed through unchanged; its effect on the copy is decided natively.
  /// </summary>
  public CwVariant(CwVariant other, bool shallow) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_1(CwVariant.getCPtr(other), shallow), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(CwVariant other) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_2(CwVariant.getCPtr(other)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload resolution picks the native factory: new CwVariant('a') uses SWIG_3, new CwVariant(5)
  /// uses SWIG_6, 5u uses SWIG_7 and 5.0f uses SWIG_11.
  /// </summary>
  public CwVariant(char c) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_3(c), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(byte c) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_4(c), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(bool c) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_5(c), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain integer literal binds here rather than to short or byte, so a short or byte value must
  /// be cast explicitly to reach SWIG_8 or SWIG_4.
  /// </summary>
  public CwVariant(int c) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_6(c), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(uint c) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_7(c), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(short s) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_8(s), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(ushort s) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_9(s), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A literal such as 2.5 is a double in C# and lands here, not in the float overload.
  /// </summary>
  public CwVariant(double c) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_10(c), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(float c) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_11(c), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(string str) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_12(str), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The container overloads pass the argument's pointer through getCPtr, so a null argument
  /// becomes a zero pointer on the native side.
  /// </summary>
  public CwVariant(StringList stringList) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_13(StringList.getCPtr(stringList)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(ByteArray byteArray) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_14(ByteArray.getCPtr(byteArray)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(DoubleArray doubleArray) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_15(DoubleArray.getCPtr(doubleArray)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(Double2DimArray double2DimArray) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_16(Double2DimArray.getCPtr(double2DimArray)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(RefObject refObject) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_17(RefObject.getCPtr(refObject)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant(SWIGTYPE_p_velvaTix__Color color) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_18(SWIGTYPE_p_velvaTix__Color.getCPtr(color)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its int value, for example Type.Double as 6, and the native factory builds
  /// a variant of that type.
  /// </summary>
  public CwVariant(CwVariant.Type type) : this(zalraLixReleasePINVOKE.new_CwVariant__SWIG_19((int)type), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateValue(CwVariant value) {
    // Both the target and the source go through their pointers; a null value is passed as a zero
    // pointer.
    zalraLixReleasePINVOKE.CwVariant_updateValue(swigCPtr, CwVariant.getCPtr(value));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setValueFromString(CwString str) {
    // The bool comes straight from native code, and it is returned only after the
    // pending-exception check passes.
    bool ret = zalraLixReleasePINVOKE.CwVariant_setValueFromString(swigCPtr, CwString.getCPtr(str));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwVariant.Type getType() {
    // The native int is cast without validation, so a code with no named member (for example 500)
    // still comes back as a Type value.
    CwVariant.Type ret = (CwVariant.Type)zalraLixReleasePINVOKE.CwVariant_getType(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base check but consults the native variant through this class's own pointer.
  /// </summary>
  public override bool isValid() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNumeric() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_isNumeric(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isByteArray() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_isByteArray(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDoubleArray() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_isDoubleArray(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDouble2DimArray() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_isDouble2DimArray(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRefObject() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_isRefObject(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isStringList() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_isStringList(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isColor() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_isColor(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool toBool() {
    bool ret = zalraLixReleasePINVOKE.CwVariant_toBool(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int toInt() {
    int ret = zalraLixReleasePINVOKE.CwVariant_toInt(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString toString() {
    // Wrapped with ownership true, so disposing the returned CwString frees the native string.
    CwString ret = new CwString(zalraLixReleasePINVOKE.CwVariant_toString(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public char toChar() {
    char ret = zalraLixReleasePINVOKE.CwVariant_toChar(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double toNumber() {
    double ret = zalraLixReleasePINVOKE.CwVariant_toNumber(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double toDouble() {
    double ret = zalraLixReleasePINVOKE.CwVariant_toDouble(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ByteArray toByteArray() {
    // Unlike asByteArray, this wrapper owns its native array and deletes it on disposal.
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.CwVariant_toByteArray(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool saveToFile(string path) {
    bool ret = zalraLixReleasePINVOKE.CwVariant_saveToFile(swigCPtr, path);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CwVariant readFromFile(string path) {
    // A static factory whose result owns its native object; if native code returns a zero pointer,
    // Dispose on that wrapper skips delete_CwVariant.
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.CwVariant_readFromFile(path), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte asUChar() {
    byte ret = zalraLixReleasePINVOKE.CwVariant_asUChar(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ByteArray asByteArray() {
    // Ownership false: disposing this ByteArray never deletes the native array, which remains the
    // responsibility of whatever owns it.
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.CwVariant_asByteArray(swigCPtr), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleArray asDoubleArray() {
    // Same non-owning wrapping as asByteArray, applied to the double array.
    DoubleArray ret = new DoubleArray(zalraLixReleasePINVOKE.CwVariant_asDoubleArray(swigCPtr), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Double2DimArray asDouble2DimArray() {
    Double2DimArray ret = new Double2DimArray(zalraLixReleasePINVOKE.CwVariant_asDouble2DimArray(swigCPtr), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RefObject asRefObject() {
    // Non-owning wrapper; the returned RefObject's disposal does not free the native object.
    RefObject ret = new RefObject(zalraLixReleasePINVOKE.CwVariant_asRefObject(swigCPtr), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringList asStringList() {
    StringList ret = new StringList(zalraLixReleasePINVOKE.CwVariant_asStringList(swigCPtr), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_velvaTix__Color asColor() {
    // The colour wrapper is also non-owning.
    SWIGTYPE_p_velvaTix__Color ret = new SWIGTYPE_p_velvaTix__Color(zalraLixReleasePINVOKE.CwVariant_asColor(swigCPtr), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string asString() {
    // Returns a managed string directly, so no native string wrapper needs disposing, unlike
    // toString.
    string ret = zalraLixReleasePINVOKE.CwVariant_asString(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The numeric values are what crosses the native boundary in getType and the Type constructor,
  /// so they must not be renumbered. They fall into groups with gaps: 0–29, 64–86, 127, 129–135 and
  /// 180–183.
  /// </summary>
  public enum Type {
    Invalid = 0,
    Bool = 1,
    Int = 2,
    UInt = 3,
    LongLong = 4,
    ULongLong = 5,
    Double = 6,
    Char = 7,
    Map = 8,
    List = 9,
    String = 10,
    StringList = 11,
    ByteArray = 12,
    BitArray = 13,
    Date = 14,
    Time = 15,
    DateTime = 16,
    Url = 17,
    Locale = 18,
    Rect = 19,
    RectF = 20,
    Size = 21,
    SizeF = 22,
    Line = 23,
    LineF = 24,
    Point = 25,
    PointF = 26,
    RegExp = 27,
    Hash = 28,
    EasingCurve = 29,
    /// <summary>
    /// LastCoreType shares the value 29 with EasingCurve, so the two compare equal, and
    /// Enum.ToString may print either name.
    /// </summary>
    LastCoreType = 29,    Font = 64,
    Pixmap = 65,
    Brush = 66,
    Color = 67,
    Palette = 68,
    Icon = 69,
    Image = 70,
    Polygon = 71,
    Region = 72,
    Bitmap = 73,
    Cursor = 74,
    SizePolicy = 75,
    KeySequence = 76,
    Pen = 77,
    TextLength = 78,
    TextFormat = 79,
    Matrix = 80,
    Transform = 81,
    Matrix4x4 = 82,
    Vector2D = 83,
    Vector3D = 84,
    Vector4D = 85,
    Quaternion = 86,
    /// <summary>
    /// LastGuiType shares 86 with Quaternion in the same way; UserType sits alone at 127.
    /// </summary>
    LastGuiType = 86,    UserType = 127,
    Long = 129,
    Short = 130,
    /// <summary>
    /// Char_2 (131) is a separate code from Char (7), so a getType result of either must be checked
    /// for both names.
    /// </summary>
    Char_2 = 131,
    ULong = 132,
    UShort = 133,
    UChar = 134,
    Float = 135,
    RefObjectVariant = 180,
    DoubleArray = 181,
    VoidPtr = 182,
    Double2DimArray = 183,
    /// <summary>
    /// LastType is the only negative member and lies outside every numeric group above.
    /// </summary>
    LastType = -1
  }
}

}
