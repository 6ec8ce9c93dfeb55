/*
 * Wraps a native parameter made of a key, a CwVariant value, UI metadata (tag, unit, description,
 * group, display key), state flags and expression-based bindings, all reached through
 * zalraLixReleasePINVOKE calls on swigCPtr. After every native call the pending-exception slot is
 * checked, and any recorded exception is rethrown in managed code, so failures surface at the call
 * that caused them. Ownership differs by return type: strings, variants and constraints come back
 * as owning wrappers, while the array views, the parametric source and invalid() give non-owning
 * ones. Key is the only member that converts between CwString and a C# string.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Base {

public class Parameter : RefObject {
  /// <summary>
  /// Derived-type handle; the RefObject base holds the upcast pointer and does its own cleanup.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for the base before this class stores the original, so both views refer
  /// to one native object.
  /// </summary>
  public Parameter(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.Parameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Parameter obj) {
    // Null maps to a zero handle; setExternalParameterBound(null), for example, passes a null
    // pointer through.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer routes to Dispose, which deletes the native object only if this wrapper still owns
  /// it.
  /// </summary>
  ~Parameter() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps concurrent Dispose calls from racing on the handle and the
    // inherited ownership flag.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so the finalizer's later call, or a second explicit Dispose, skips the
          // delete.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_Parameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native object is already handled, so finalization is no longer needed; base.Dispose
      // then runs the base class's own cleanup under the same lock.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Writing goes C# string → CwString.FromCSharp → setKey, and reading goes getKey → ToString, so
  /// the property and the CwString accessors always address the same native key.
  /// </summary>
  public String Key {
    set {
      this.setKey(zalmeTo.Base.CwString.FromCSharp(value));
    }
    get {
      // getKey returns an owning CwString; only its text is kept, and that wrapper deletes its
      // native string when disposed or finalized.
      return this.getKey().ToString();
    }
  }

  public static Parameter invalid() {
    // Non-owning wrapper, so disposing it never deletes the native object it refers to.
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.Parameter_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native constructor overload 0 takes no arguments; the new object is owned by this wrapper.
  /// </summary>
  public Parameter() : this(zalraLixReleasePINVOKE.new_Parameter__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload 1 builds the parameter from a key and an initial variant; null arguments arrive as
  /// null pointers through getCPtr.
  /// </summary>
  public Parameter(CwString key, CwVariant variant) : this(zalraLixReleasePINVOKE.new_Parameter__SWIG_1(CwString.getCPtr(key), CwVariant.getCPtr(variant)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public static string indexExpPrefix() {
    // Returned as a managed string marshalled by the interop layer rather than as a CwString
    // wrapper, so there is nothing to dispose.
    string ret = zalraLixReleasePINVOKE.Parameter_indexExpPrefix();
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base check with the native parameter's own validity test.
  /// </summary>
  public override bool isValid() {
    bool ret = zalraLixReleasePINVOKE.Parameter_isValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString getKey() {
    // Each CwString getter returns a new owning wrapper; repeated calls create separate objects,
    // each deleting its own native string when disposed.
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getKey(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null key reaches the native setter as a null pointer via CwString.getCPtr.
  /// </summary>
  public void setKey( CwString key ) {
    zalraLixReleasePINVOKE.Parameter_setKey(swigCPtr, CwString.getCPtr(key));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Boolean flags cross the boundary as plain bool values, with get/set pairs for report, basic UI
  /// and template state.
  /// </summary>
  public bool getInReport() {
    bool ret = zalraLixReleasePINVOKE.Parameter_getInReport(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInReport( bool inReport ) {
    zalraLixReleasePINVOKE.Parameter_setInReport(swigCPtr, inReport);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getTag() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getTag(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTag( CwString tag ) {
    zalraLixReleasePINVOKE.Parameter_setTag(swigCPtr, CwString.getCPtr(tag));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getBasicUI() {
    bool ret = zalraLixReleasePINVOKE.Parameter_getBasicUI(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBasicUI( bool basicUI ) {
    zalraLixReleasePINVOKE.Parameter_setBasicUI(swigCPtr, basicUI);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsTemplate() {
    bool ret = zalraLixReleasePINVOKE.Parameter_getIsTemplate(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsTemplate( bool isTemplate ) {
    zalraLixReleasePINVOKE.Parameter_setIsTemplate(swigCPtr, isTemplate);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getUnit() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getUnit(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnit( CwString unit ) {
    zalraLixReleasePINVOKE.Parameter_setUnit(swigCPtr, CwString.getCPtr(unit));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription( CwString description ) {
    zalraLixReleasePINVOKE.Parameter_setDescription(swigCPtr, CwString.getCPtr(description));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getDescription() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getDescription(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUIGroup( CwString uiGroup ) {
    zalraLixReleasePINVOKE.Parameter_setUIGroup(swigCPtr, CwString.getCPtr(uiGroup));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getUIGroup() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getUIGroup(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The translation database is passed by handle; passing null sends a null pointer to the native
  /// call.
  /// </summary>
  public CwString getDisplayValue( TranslationDatabase translationDatabase ) {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getDisplayValue(swigCPtr, TranslationDatabase.getCPtr(translationDatabase)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString getDisplayKey( TranslationDatabase translationDatabase ) {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getDisplayKey(swigCPtr, TranslationDatabase.getCPtr(translationDatabase)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisplayKey( CwString displayKey ) {
    zalraLixReleasePINVOKE.Parameter_setDisplayKey(swigCPtr, CwString.getCPtr(displayKey));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isInput, isVisible, isEnabled, isModifiableByUser, isBound and isRelevant each forward one
  /// native state query and return its result unchanged; nothing is cached on the managed side.
  /// </summary>
  public bool isInput() {
    bool ret = zalraLixReleasePINVOKE.Parameter_isInput(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isVisible() {
    bool ret = zalraLixReleasePINVOKE.Parameter_isVisible(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = zalraLixReleasePINVOKE.Parameter_isEnabled(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isModifiableByUser() {
    bool ret = zalraLixReleasePINVOKE.Parameter_isModifiableByUser(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBound() {
    bool ret = zalraLixReleasePINVOKE.Parameter_isBound(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRelevant() {
    bool ret = zalraLixReleasePINVOKE.Parameter_isRelevant(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwVariant getRelevantValue() {
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.Parameter_getRelevantValue(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString getRelevantExpression() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getRelevantExpression(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDirty() {
    bool ret = zalraLixReleasePINVOKE.Parameter_isDirty(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the plain setters, marking returns a boolean from the native side, which this wrapper
  /// passes through unchanged.
  /// </summary>
  public bool markDirty() {
    bool ret = zalraLixReleasePINVOKE.Parameter_markDirty(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint getConstraint() {
    // The returned constraint wrapper owns its native object, so disposing it deletes that
    // returned object.
    Constraint ret = new Constraint(zalraLixReleasePINVOKE.Parameter_getConstraint(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConstraint( Constraint constraint ) {
    zalraLixReleasePINVOKE.Parameter_setConstraint(swigCPtr, Constraint.getCPtr(constraint));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Expression setters pass the text only; the wrapper never inspects or evaluates it.
  /// </summary>
  public void setInputConditionExpression( CwString expression ) {
    zalraLixReleasePINVOKE.Parameter_setInputConditionExpression(swigCPtr, CwString.getCPtr(expression));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant getInputState() {
    // The input state comes back as an owning CwVariant rather than a bool, holding whatever
    // variant the native side reports.
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.Parameter_getInputState(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultValueExpression( CwString expression ) {
    zalraLixReleasePINVOKE.Parameter_setDefaultValueExpression(swigCPtr, CwString.getCPtr(expression));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRelevantValueExpression( CwString expression ) {
    zalraLixReleasePINVOKE.Parameter_setRelevantValueExpression(swigCPtr, CwString.getCPtr(expression));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// setExpressionBound and setExternalParameterBound each bind this parameter, and each has a
  /// matching remove call that takes no argument.
  /// </summary>
  public void setExpressionBound( CwString expression ) {
    zalraLixReleasePINVOKE.Parameter_setExpressionBound(swigCPtr, CwString.getCPtr(expression));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeExpressionBound() {
    zalraLixReleasePINVOKE.Parameter_removeExpressionBound(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getExpression() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.Parameter_getExpression(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExternalParameterBound( Parameter p ) {
    // p is passed by handle only; this wrapper keeps no managed reference to it.
    zalraLixReleasePINVOKE.Parameter_setExternalParameterBound(swigCPtr, Parameter.getCPtr(p));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeExternalParameterBound() {
    zalraLixReleasePINVOKE.Parameter_removeExternalParameterBound(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwVariant getValue() {
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.Parameter_getValue(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setValue and setDirectValue both hand the variant's handle to separate native entry points;
  /// the wrapper applies no conversion of its own.
  /// </summary>
  public void setValue( CwVariant variant ) {
    zalraLixReleasePINVOKE.Parameter_setValue(swigCPtr, CwVariant.getCPtr(variant));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vInt, vDouble and vBool read the current value through type-specific native calls; no managed
  /// type check precedes them.
  /// </summary>
  public int vInt() {
    int ret = zalraLixReleasePINVOKE.Parameter_vInt(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double vDouble() {
    double ret = zalraLixReleasePINVOKE.Parameter_vDouble(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool vBool() {
    bool ret = zalraLixReleasePINVOKE.Parameter_vBool(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DoubleArray vDoubleArray() {
    // Non-owning view: disposing the returned DoubleArray never deletes the native array.
    DoubleArray ret = new DoubleArray(zalraLixReleasePINVOKE.Parameter_vDoubleArray(swigCPtr), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Double2DimArray vDouble2DimArray() {
    // Also non-owning, unlike the owning CwVariant that getValue returns.
    Double2DimArray ret = new Double2DimArray(zalraLixReleasePINVOKE.Parameter_vDouble2DimArray(swigCPtr), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDoubleItem(int ix) {
    // ix goes straight to native code without a managed bounds check.
    double ret = zalraLixReleasePINVOKE.Parameter_getDoubleItem(swigCPtr, ix);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDouble2DimItem(int ix, int iy) {
    // ix and iy are passed unchanged, in that order, with no managed range check.
    double ret = zalraLixReleasePINVOKE.Parameter_getDouble2DimItem(swigCPtr, ix, iy);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDirectValue( CwVariant variant ) {
    zalraLixReleasePINVOKE.Parameter_setDirectValue(swigCPtr, CwVariant.getCPtr(variant));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setValueFromString( CwString value ) {
    // Passes on the native boolean result; the wrapper itself never parses the string.
    bool ret = zalraLixReleasePINVOKE.Parameter_setValueFromString(swigCPtr, CwString.getCPtr(value));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool evaluate() {
    // Runs the native evaluation and returns its boolean result; any exception recorded during it
    // is rethrown after the call.
    bool ret = zalraLixReleasePINVOKE.Parameter_evaluate(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_velvaTix__IParametric getParametricSource() {
    IntPtr cPtr = zalraLixReleasePINVOKE.Parameter_getParametricSource(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper is non-owning, so releasing it leaves the
    // source alive.
    SWIGTYPE_p_velvaTix__IParametric ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_velvaTix__IParametric(cPtr, false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerCallback( ParameterCallback parameterCallback ) {
    // Only the callback's handle is passed; this wrapper stores no managed reference to
    // parameterCallback.
    zalraLixReleasePINVOKE.Parameter_registerCallback(swigCPtr, ParameterCallback.getCPtr(parameterCallback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterCallback( ParameterCallback parameterCallback ) {
    // Passes the callback's handle; null becomes a zero handle via getCPtr.
    zalraLixReleasePINVOKE.Parameter_unregisterCallback(swigCPtr, ParameterCallback.getCPtr(parameterCallback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }
}
}
