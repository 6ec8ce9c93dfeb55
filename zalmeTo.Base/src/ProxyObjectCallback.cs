/*
 * Lets managed subclasses receive proxy notifications from native code. Each constructor creates
 * the native callback object and then connects it. For each of the three virtual handlers that the
 * runtime type overrides, a delegate is created and handed to native code, which calls back with
 * raw pointers that are wrapped without ownership. Handlers that are not overridden pass a null
 * delegate, and calling a base virtual method forwards to the native implementation. Instances are
 * attached with ProxyObject.registerCallback.
 */
using System;
using System.Runtime.InteropServices;





namespace zalmeTo.Base {
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification="Loading of native code")]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1503:CurlyBracketsMustNotBeOmitted", Justification="Avoid redundancy of namespace in wrapper")]
public class ProxyObjectCallback : IReferenced {
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are held in fields so they stay reachable for as long as native code keeps their
  /// function pointers; a collected delegate could no longer be called back.
  /// </summary>
  private SwigDelegateProxyObjectCallback_0 swigDelegate0;
  private SwigDelegateProxyObjectCallback_1 swigDelegate1;
  private SwigDelegateProxyObjectCallback_2 swigDelegate2;

  public ProxyObjectCallback(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ProxyObjectCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ProxyObjectCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProxyObjectCallback() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ProxyObjectCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// SwigDirectorConnect runs only after the pending-exception check passes, so delegates are
  /// connected only to a native object that was created without error.
  /// </summary>
  public ProxyObjectCallback(bool referenced) : this(zalraLixReleasePINVOKE.new_ProxyObjectCallback__SWIG_0(referenced), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ProxyObjectCallback() : this(zalraLixReleasePINVOKE.new_ProxyObjectCallback__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual void onFileNameChanged(ProxyObject sender, CwString newProxyPath) {
    zalraLixReleasePINVOKE.ProxyObjectCallback_onFileNameChanged(swigCPtr, ProxyObject.getCPtr(sender), CwString.getCPtr(newProxyPath));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onProxyChanging(ProxyObject sender, RefObject oldProxy) {
    zalraLixReleasePINVOKE.ProxyObjectCallback_onProxyChanging(swigCPtr, ProxyObject.getCPtr(sender), RefObject.getCPtr(oldProxy));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onProxyChanged(ProxyObject sender, RefObject previousProxy, RefObject newProxy, Options options) {
    zalraLixReleasePINVOKE.ProxyObjectCallback_onProxyChanged(swigCPtr, ProxyObject.getCPtr(sender), RefObject.getCPtr(previousProxy), RefObject.getCPtr(newProxy), Options.getCPtr(options));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only overridden handlers get a delegate; the rest stay null when passed to
  /// ProxyObjectCallback_director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onFileNameChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateProxyObjectCallback_0(SwigDirectoronFileNameChanged);
    if (SwigDerivedClassHasMethod("onProxyChanging", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateProxyObjectCallback_1(SwigDirectoronProxyChanging);
    if (SwigDerivedClassHasMethod("onProxyChanged", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateProxyObjectCallback_2(SwigDirectoronProxyChanged);
    zalraLixReleasePINVOKE.ProxyObjectCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, then tests whether
  /// its declaring type is a subclass. Example: if MyCallback derives from ProxyObjectCallback and
  /// overrides only onProxyChanged, that lookup's DeclaringType is MyCallback and the result is
  /// true. onFileNameChanged is then declared on ProxyObjectCallback itself, and IsSubclassOf
  /// returns false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ProxyObjectCallback));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Each incoming pointer is wrapped with cMemoryOwn false, so the handler's wrappers do not take
  /// ownership of objects the native caller passed in.
  /// </summary>
  private void SwigDirectoronFileNameChanged(IntPtr sender, IntPtr newProxyPath) {
    onFileNameChanged(new ProxyObject(sender, false), new CwString(newProxyPath, false));
  }

  private void SwigDirectoronProxyChanging(IntPtr sender, IntPtr oldProxy) {
    onProxyChanging(new ProxyObject(sender, false), new RefObject(oldProxy, false));
  }

  private void SwigDirectoronProxyChanged(IntPtr sender, IntPtr previousProxy, IntPtr newProxy, IntPtr options) {
    onProxyChanged(new ProxyObject(sender, false), new RefObject(previousProxy, false), new RefObject(newProxy, false), new Options(options, false));
  }

  /// <summary>
  /// These type lists must match the virtual handlers' parameter lists exactly, or GetMethod will
  /// not find the methods.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ProxyObject), typeof(CwString) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ProxyObject), typeof(RefObject) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ProxyObject), typeof(RefObject), typeof(RefObject), typeof(Options) };
  /// <summary>
  /// The delegate signatures mirror the three handlers with every argument as a raw pointer, the
  /// form native code uses when it calls back.
  /// </summary>
  public delegate void SwigDelegateProxyObjectCallback_0(IntPtr sender, IntPtr newProxyPath);
  public delegate void SwigDelegateProxyObjectCallback_1(IntPtr sender, IntPtr oldProxy);
  public delegate void SwigDelegateProxyObjectCallback_2(IntPtr sender, IntPtr previousProxy, IntPtr newProxy, IntPtr options);
}

}
