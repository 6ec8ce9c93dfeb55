/*
 * Wraps a native proxy object and exposes its external reference, file name and location, load
 * mode, options, its flags for loading, saving, caching and read-only, and the RefObject it holds.
 * Each method calls a zalraLixReleasePINVOKE entry point with the held pointer, then rethrows any
 * pending native exception. Getters that return wrapper types build a fresh owning wrapper around
 * the returned pointer on every call. Setters pass other wrappers through their getCPtr, which
 * turns null into a zero handle. Listeners derived from ProxyObjectCallback are attached with
 * registerCallback and detached with unregisterCallback.
 */
using System;
using System.Runtime.InteropServices;





namespace zalmeTo.Base {
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification="Loading of native code")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1503:CurlyBracketsMustNotBeOmitted", Justification="Avoid redundancy of namespace in wrapper")]
public class ProxyObject : RefObject {
  /// <summary>
  /// Native pointer of this object as a ProxyObject; the base class separately holds the pointer
  /// produced by ProxyObject_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn false is used for objects that native code owns, such as the sender handed to
  /// ProxyObjectCallback handlers, so disposing such a wrapper never calls delete_ProxyObject.
  /// </summary>
  public ProxyObject(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ProxyObject_SWIGUpcast(cPtr), cMemoryOwn) {
    
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by Project.setProxy_1 and the callback wrappers to pass this object natively; null maps
  /// to a zero handle.
  /// </summary>
  public static HandleRef getCPtr(ProxyObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProxyObject() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so repeated calls from Dispose and the
  /// finalizer delete the native object at most once; the whole sequence runs under a lock on this
  /// wrapper.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ProxyObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Non-owning wrapper around the native invalid proxy; disposing it does not delete that object.
  /// </summary>
  static new public ProxyObject invalid() {
    ProxyObject ret = new ProxyObject(zalraLixReleasePINVOKE.ProxyObject_invalid(), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The load mode is sent as its enum integer, e.g. IMAGE is sent as 2, so the member order of
  /// ProxyLoadMode must agree with the native side.
  /// </summary>
  public ProxyObject(ProxyObject.ProxyLoadMode defaultLoadMode) : this(zalraLixReleasePINVOKE.new_ProxyObject__SWIG_0((int)defaultLoadMode), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native constructor that takes no load mode; no mode is chosen on the managed side.
  /// </summary>
  public ProxyObject() : this(zalraLixReleasePINVOKE.new_ProxyObject__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }





  /// <summary>
  /// A null parameter is passed to native code as a zero handle.
  /// </summary>
  public void addParameter(Parameter parameter) {
    zalraLixReleasePINVOKE.ProxyObject_addParameter(swigCPtr, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeParameter(Parameter parameter) {
    zalraLixReleasePINVOKE.ProxyObject_removeParameter(swigCPtr, Parameter.getCPtr(parameter));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isExternalProxyLoaded() {
    bool ret = zalraLixReleasePINVOKE.ProxyObject_isExternalProxyLoaded(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isExternal() {
    bool ret = zalraLixReleasePINVOKE.ProxyObject_isExternal(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload with zero to five Parameter arguments calls its own native entry point: __SWIG_0
  /// takes none, __SWIG_1 takes five, and so on down to __SWIG_5, which takes one.
  /// </summary>
  public void setExternalReference(CwString externalReference) {
    zalraLixReleasePINVOKE.ProxyObject_setExternalReference__SWIG_0(swigCPtr, CwString.getCPtr(externalReference));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExternalReference(CwString externalReference, Parameter p1, Parameter p2, Parameter p3, Parameter p4, Parameter p5) {
    zalraLixReleasePINVOKE.ProxyObject_setExternalReference__SWIG_1(swigCPtr, CwString.getCPtr(externalReference), Parameter.getCPtr(p1), Parameter.getCPtr(p2), Parameter.getCPtr(p3), Parameter.getCPtr(p4), Parameter.getCPtr(p5));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExternalReference(CwString externalReference, Parameter p1, Parameter p2, Parameter p3, Parameter p4) {
    zalraLixReleasePINVOKE.ProxyObject_setExternalReference__SWIG_2(swigCPtr, CwString.getCPtr(externalReference), Parameter.getCPtr(p1), Parameter.getCPtr(p2), Parameter.getCPtr(p3), Parameter.getCPtr(p4));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExternalReference(CwString externalReference, Parameter p1, Parameter p2, Parameter p3) {
    zalraLixReleasePINVOKE.ProxyObject_setExternalReference__SWIG_3(swigCPtr, CwString.getCPtr(externalReference), Parameter.getCPtr(p1), Parameter.getCPtr(p2), Parameter.getCPtr(p3));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExternalReference(CwString externalReference, Parameter p1, Parameter p2) {
    zalraLixReleasePINVOKE.ProxyObject_setExternalReference__SWIG_4(swigCPtr, CwString.getCPtr(externalReference), Parameter.getCPtr(p1), Parameter.getCPtr(p2));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExternalReference(CwString externalReference, Parameter p1) {
    zalraLixReleasePINVOKE.ProxyObject_setExternalReference__SWIG_5(swigCPtr, CwString.getCPtr(externalReference), Parameter.getCPtr(p1));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning CwString wrapper around the pointer native code hands back; repeated
  /// calls build separate wrappers.
  /// </summary>
  public CwString getExternalReference() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ProxyObject_getExternalReference(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CwString getResolvedAbsolutePath() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ProxyObject_getResolvedAbsolutePath(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast to int like the constructor argument, so the value sent is the member's position in
  /// ProxyLoadMode.
  /// </summary>
  public void setProxyMode(ProxyObject.ProxyLoadMode loadMode) {
    zalraLixReleasePINVOKE.ProxyObject_setProxyMode(swigCPtr, (int)loadMode);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFileName(CwString fileName) {
    zalraLixReleasePINVOKE.ProxyObject_setFileName(swigCPtr, CwString.getCPtr(fileName));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getFileName() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ProxyObject_getFileName(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the file name in Parameter form as a new owning wrapper, following the same pattern as
  /// the other getters.
  /// </summary>
  public Parameter getFileNameParameter() {
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ProxyObject_getFileNameParameter(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getProxyOptions and getOptions call different native entry points; each returns a new owning
  /// Options wrapper.
  /// </summary>
  public Options getProxyOptions() {
    Options ret = new Options(zalraLixReleasePINVOKE.ProxyObject_getProxyOptions(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProxyOptions(Options options) {
    zalraLixReleasePINVOKE.ProxyObject_setProxyOptions(swigCPtr, Options.getCPtr(options));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is always a plain RefObject wrapper, even if the native object has a more derived
  /// type, so members of a derived wrapper are not reachable through it.
  /// </summary>
  public RefObject getProxyObject() {
    RefObject ret = new RefObject(zalraLixReleasePINVOKE.ProxyObject_getProxyObject(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null proxy is sent as a zero handle through RefObject.getCPtr.
  /// </summary>
  public void setProxyObject(RefObject proxy) {
    zalraLixReleasePINVOKE.ProxyObject_setProxyObject(swigCPtr, RefObject.getCPtr(proxy));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocation(CwString uri) {
    zalraLixReleasePINVOKE.ProxyObject_setLocation(swigCPtr, CwString.getCPtr(uri));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public CwString getLocation() {
    CwString ret = new CwString(zalraLixReleasePINVOKE.ProxyObject_getLocation(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getProxyLoading() {
    bool ret = zalraLixReleasePINVOKE.ProxyObject_getProxyLoading(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProxyLoading(bool flag) {
    zalraLixReleasePINVOKE.ProxyObject_setProxyLoading(swigCPtr, flag);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setProxySaving(bool flag) {
    zalraLixReleasePINVOKE.ProxyObject_setProxySaving(swigCPtr, flag);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Options getOptions() {
    Options ret = new Options(zalraLixReleasePINVOKE.ProxyObject_getOptions(swigCPtr), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOptions(Options options) {
    zalraLixReleasePINVOKE.ProxyObject_setOptions(swigCPtr, Options.getCPtr(options));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCacheEnabled() {
    bool ret = zalraLixReleasePINVOKE.ProxyObject_getCacheEnabled(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCacheEnabled(bool cacheEnabled) {
    zalraLixReleasePINVOKE.ProxyObject_setCacheEnabled(swigCPtr, cacheEnabled);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getReadOnly() {
    bool ret = zalraLixReleasePINVOKE.ProxyObject_getReadOnly(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReadOnly(bool readOnly) {
    zalraLixReleasePINVOKE.ProxyObject_setReadOnly(swigCPtr, readOnly);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isProxyObjectValid() {
    bool ret = zalraLixReleasePINVOKE.ProxyObject_isProxyObjectValid(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDirty() {
    bool ret = zalraLixReleasePINVOKE.ProxyObject_isDirty(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the native load records an exception, it is rethrown right after this call.
  /// </summary>
  public void loadExternalReference() {
    zalraLixReleasePINVOKE.ProxyObject_loadExternalReference(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the callback's native pointer is passed; native code reaches a subclass's overrides
  /// through the delegates that ProxyObjectCallback connected when it was constructed.
  /// </summary>
  public void registerCallback(ProxyObjectCallback callback) {
    zalraLixReleasePINVOKE.ProxyObject_registerCallback(swigCPtr, ProxyObjectCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterCallback(ProxyObjectCallback callback) {
    zalraLixReleasePINVOKE.ProxyObject_unregisterCallback(swigCPtr, ProxyObjectCallback.getCPtr(callback));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values reach native code as their int positions, OBJECT as 0 through HEIGHT_IMAGE as 4, so
  /// reordering or inserting members changes what native code receives.
  /// </summary>
  public enum ProxyLoadMode {
    OBJECT,
    NODE,
    IMAGE,
    SHADER,
    HEIGHT_IMAGE
  }

}

}
