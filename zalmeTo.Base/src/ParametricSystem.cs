/*
 * Wraps a native parametric-system object in a managed class, forwarding each call through static
 * interop entry points on zalraLixReleasePINVOKE with the held native handle. Every wrapper makes
 * the native call first, then checks the pending-exception slot and rethrows what the native side
 * recorded, so native errors surface as managed exceptions right after the call that raised them.
 * Returned native objects are wrapped in managed types with an ownership flag: most are created
 * owning their pointer, while invalid() and uiTemplateExt() wrap without ownership. Dispose
 * deletes the native object only when owned, then chains to the base class.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base RefObject receives the pointer produced by ParametricSystem_SWIGUpcast, while this
/// class keeps the pointer as passed in for its own native calls.
/// </summary>
public class ParametricSystem : RefObject {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the garbage collector keeps the
  /// wrapper alive for the length of each native call; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is passed to the base constructor; Dispose later checks swigCMemOwn to decide
  /// whether the native object is deleted.
  /// </summary>
  public ParametricSystem(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ParametricSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers such as copyFrom(null) or endEdit(null
  /// options) pass a null native pointer instead of throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ParametricSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose; because Dispose calls GC.SuppressFinalize, an object disposed
  /// explicitly is not finalized a second time.
  /// </summary>
  ~ParametricSystem() {
    Dispose();
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing the same wrapper cannot both pass the handle
  /// check; repeated calls are harmless because the handle is zeroed on the first pass.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a later Dispose on the same
          // object cannot issue a second delete.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ParametricSystem(swigCPtr);
        }
        // The handle is reset even for non-owned wrappers, so later native calls through this
        // instance receive a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base class is disposed on every call, including repeats where the handle was already
      // zero.
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native object from the given Referenced and owns it; the pending-exception check
  /// runs after the chained constructor, so the wrapper already holds the pointer when a native
  /// error is rethrown.
  /// </summary>
  public ParametricSystem(Referenced referenced) : this(zalraLixReleasePINVOKE.new_ParametricSystem__SWIG_0(Referenced.getCPtr(referenced)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ParametricSystem(SWIGTYPE_p_velvaTix__ParametricSystemPrivate imp) : this(zalraLixReleasePINVOKE.new_ParametricSystem__SWIG_1(SWIGTYPE_p_velvaTix__ParametricSystemPrivate.getCPtr(imp)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned object never deletes the native
  /// instance behind it.
  /// </summary>
  public static ParametricSystem invalid() {
    ParametricSystem ret = new ParametricSystem(zalraLixReleasePINVOKE.ParametricSystem_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParametricSystem() : this(zalraLixReleasePINVOKE.new_ParametricSystem__SWIG_2(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The expression is evaluated natively; the returned CwVariant owns its native value and must be
  /// disposed separately from this system.
  /// </summary>
  public CwVariant evaluateExpression(CwString expression) {
    CwVariant ret = new CwVariant(zalraLixReleasePINVOKE.ParametricSystem_evaluateExpression(swigCPtr, CwString.getCPtr(expression)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString documentLocation() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ParametricSystem_documentLocation(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with documentLocation(); the CwString is passed by handle only.
  /// </summary>
  public void setDocumentLocation(CwString location) {
    zalraLixReleasePINVOKE.ParametricSystem_setDocumentLocation(swigCPtr, CwString.getCPtr(location));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with isDirty(); the wrapper keeps no copy of the flag, so isDirty() always reads the
  /// native value.
  /// </summary>
  public void setDirty(bool dirty) {
    zalraLixReleasePINVOKE.ParametricSystem_setDirty(swigCPtr, dirty);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDirty() {
    bool ret = zalraLixReleasePINVOKE.ParametricSystem_isDirty(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString getType() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ParametricSystem_getType(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setType(CwString type) {
    zalraLixReleasePINVOKE.ParametricSystem_setType(swigCPtr, CwString.getCPtr(type));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public override CwString getDisplayName() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ParametricSystem_getDisplayName(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// relevantParametersOnly is passed straight through; the overload below calls a separate native
  /// entry point with no flag argument.
  /// </summary>
  public ByteArray recalculateHash(bool relevantParametersOnly) {
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ParametricSystem_recalculateHash__SWIG_0(swigCPtr, relevantParametersOnly), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ByteArray recalculateHash() {
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ParametricSystem_recalculateHash__SWIG_1(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the hash through its own native entry point, separate from the two recalculateHash
  /// overloads; the returned ByteArray is owned by the caller.
  /// </summary>
  public ByteArray getHash() {
    ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.ParametricSystem_getHash(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TranslationDatabase getTranslationDatabase() {
    TranslationDatabase ret = new TranslationDatabase(zalraLixReleasePINVOKE.ParametricSystem_getTranslationDatabase(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both reference and location are handed to native code in a single call; neither is stored on
  /// the managed side.
  /// </summary>
  public void setTranslationDatabase(CwString reference, CwString location) {
    zalraLixReleasePINVOKE.ParametricSystem_setTranslationDatabase(swigCPtr, CwString.getCPtr(reference), CwString.getCPtr(location));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public ParameterList getReferencedPathParameters(CwString referencePath) {
    ParameterList ret = new ParameterList(zalraLixReleasePINVOKE.ParametricSystem_getReferencedPathParameters(swigCPtr, CwString.getCPtr(referencePath)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero handle, as getCPtr shows.
  /// </summary>
  public void copyFrom(ParametricSystem parametricSystem) {
    zalraLixReleasePINVOKE.ParametricSystem_copyFrom(swigCPtr, ParametricSystem.getCPtr(parametricSystem));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// beginEdit and both endEdit overloads are independent native calls; the wrapper keeps no edit
  /// state between them, so matching each begin with an end rests with the caller and the native
  /// object.
  /// </summary>
  public void beginEdit() {
    zalraLixReleasePINVOKE.ParametricSystem_beginEdit(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void endEdit() {
    zalraLixReleasePINVOKE.ParametricSystem_endEdit__SWIG_0(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null opts is sent as a zero handle; the overload above uses a different native entry point
  /// with no options.
  /// </summary>
  public void endEdit(Options opts) {
    zalraLixReleasePINVOKE.ParametricSystem_endEdit__SWIG_1(swigCPtr, Options.getCPtr(opts));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumParameters() {
    uint ret = zalraLixReleasePINVOKE.ParametricSystem_getNumParameters(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ix goes to native code unchecked on the managed side; valid indices are judged against
  /// getNumParameters() by the native code, and any failure arrives as a rethrown pending
  /// exception.
  /// </summary>
  public Parameter getParameter(uint ix) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_getParameter(swigCPtr, ix), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Parameter findParameter(CwString key) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_findParameter(swigCPtr, CwString.getCPtr(key)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// suffix is a plain managed string marshalled by the interop layer, unlike expression and value,
  /// which travel as native handles.
  /// </summary>
  public Parameter findOrAddExpression(CwString expression, CwVariant value, string suffix) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_findOrAddExpression__SWIG_0(swigCPtr, CwString.getCPtr(expression), CwVariant.getCPtr(value), suffix), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Parameter findOrAddExpression(CwString expression, CwVariant value) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_findOrAddExpression__SWIG_1(swigCPtr, CwString.getCPtr(expression), CwVariant.getCPtr(value)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Parameter findParameterByTag(CwString tag) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_findParameterByTag(swigCPtr, CwString.getCPtr(tag)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry point, distinct from findParameterByTag; both return a Parameter
  /// wrapper that owns its pointer.
  /// </summary>
  public Parameter findParameterByTagSafe(CwString tag) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_findParameterByTagSafe(swigCPtr, CwString.getCPtr(tag)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Parameter addParameter(CwString key, CwVariant value) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_addParameter__SWIG_0(swigCPtr, CwString.getCPtr(key), CwVariant.getCPtr(value)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a value and a key suffix as a managed string rather than a full key, and returns the
  /// created parameter as an owned wrapper.
  /// </summary>
  public Parameter addParameter(CwVariant value, string keySuffix) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_addParameter__SWIG_1(swigCPtr, CwVariant.getCPtr(value), keySuffix), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// before is passed by handle; a null before becomes a zero pointer.
  /// </summary>
  public Parameter insertParameter(CwString key, CwVariant value, Parameter before) {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParametricSystem_insertParameter(swigCPtr, CwString.getCPtr(key), CwVariant.getCPtr(value), Parameter.getCPtr(before)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the two overloads above, this one adds an existing Parameter and returns nothing.
  /// </summary>
  public void addParameter(Parameter parameter) {
    zalraLixReleasePINVOKE.ParametricSystem_addParameter__SWIG_2(swigCPtr, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal by object and by key (below) go to separate native entry points.
  /// </summary>
  public void removeParameter(Parameter parameter) {
    zalraLixReleasePINVOKE.ParametricSystem_removeParameter__SWIG_0(swigCPtr, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeParameter(CwString key) {
    zalraLixReleasePINVOKE.ParametricSystem_removeParameter__SWIG_1(swigCPtr, CwString.getCPtr(key));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each filter-taking query passes the CwString by handle; the returned collection owns its
  /// native object.
  /// </summary>
  public ParameterGroups getGroupedParameters(CwString filter) {
    ParameterGroups ret = new ParameterGroups(zalraLixReleasePINVOKE.ParametricSystem_getGroupedParameters(swigCPtr, CwString.getCPtr(filter)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterList getInputParameters(CwString filter) {
    ParameterList ret = new ParameterList(zalraLixReleasePINVOKE.ParametricSystem_getInputParameters(swigCPtr, CwString.getCPtr(filter)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no filter, unlike getInputParameters; pairs with isInputUiParameter for testing a single
  /// parameter.
  /// </summary>
  public ParameterList getInputUiParameters() {
    ParameterList ret = new ParameterList(zalraLixReleasePINVOKE.ParametricSystem_getInputUiParameters(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterList getAllParameters(CwString filter) {
    ParameterList ret = new ParameterList(zalraLixReleasePINVOKE.ParametricSystem_getAllParameters(swigCPtr, CwString.getCPtr(filter)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInputUiParameter(Parameter p) {
    bool ret = zalraLixReleasePINVOKE.ParametricSystem_isInputUiParameter(swigCPtr, Parameter.getCPtr(p));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base save; the bool result comes straight from native code, and a native error
  /// is rethrown instead of returned.
  /// </summary>
  public override bool saveToFile(CwString filePath, bool compressed) {
    bool ret = zalraLixReleasePINVOKE.ParametricSystem_saveToFile__SWIG_0(swigCPtr, CwString.getCPtr(filePath), compressed);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool saveToFile(CwString filePath) {
    bool ret = zalraLixReleasePINVOKE.ParametricSystem_saveToFile__SWIG_1(swigCPtr, CwString.getCPtr(filePath));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static factory: the loaded system is wrapped as owned, so the caller must dispose it.
  /// </summary>
  public static ParametricSystem readFromFile(CwString filePath, Options options) {
    ParametricSystem ret = new ParametricSystem(zalraLixReleasePINVOKE.ParametricSystem_readFromFile__SWIG_0(CwString.getCPtr(filePath), Options.getCPtr(options)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParametricSystem readFromFile(CwString filePath) {
    ParametricSystem ret = new ParametricSystem(zalraLixReleasePINVOKE.ParametricSystem_readFromFile__SWIG_1(CwString.getCPtr(filePath)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the template name without its extension; uiTemplateExt() supplies the extension
  /// natively.
  /// </summary>
  public static ParametricSystem readUiTemplate(CwString uiTemplateNameWoExtension) {
    ParametricSystem ret = new ParametricSystem(zalraLixReleasePINVOKE.ParametricSystem_readUiTemplate(CwString.getCPtr(uiTemplateNameWoExtension)), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the returned string leaves the native value in
  /// place.
  /// </summary>
  public static CwString uiTemplateExt() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ParametricSystem_uiTemplateExt(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Options are passed by handle; the overload below calls a separate native entry point without
  /// options.
  /// </summary>
  public void rebuild(Options options) {
    zalraLixReleasePINVOKE.ParametricSystem_rebuild__SWIG_0(swigCPtr, Options.getCPtr(options));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void rebuild() {
    zalraLixReleasePINVOKE.ParametricSystem_rebuild__SWIG_1(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets a native flag only; the wrapper does not consult it before rebuild().
  /// </summary>
  public void setRebuildEnabled(bool flag) {
    zalraLixReleasePINVOKE.ParametricSystem_setRebuildEnabled(swigCPtr, flag);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the callback's handle is passed and no managed reference is kept, so the caller must keep
  /// the callback object alive while it is registered.
  /// </summary>
  public void registerCallback(ParametricSystemCallback callback) {
    zalraLixReleasePINVOKE.ParametricSystem_registerCallback(swigCPtr, ParametricSystemCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Must receive the same callback object's handle that was registered for native code to match
  /// it.
  /// </summary>
  public void unregisterCallback(ParametricSystemCallback callback) {
    zalraLixReleasePINVOKE.ParametricSystem_unregisterCallback(swigCPtr, ParametricSystemCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
