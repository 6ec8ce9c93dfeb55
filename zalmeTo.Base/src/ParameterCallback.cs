/*
 * Lets C# subclasses receive native parameter notifications. After creating the native object, a
 * constructor connects it by handing native code one delegate for each notification method the
 * runtime type overrides. When native code fires such a notification, the matching private bridge
 * wraps the raw pointers in non-owning wrappers and calls the virtual method, so the override
 * runs. Methods that are not overridden get a null delegate and keep their native behaviour.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class ParameterCallback : IReferenced {
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegates are held in fields so they stay reachable while native code may call through
  /// them. If one were collected, native code would be left with a dangling function pointer.
  /// </summary>
  private SwigDelegateParameterCallback_0 swigDelegate0;
  private SwigDelegateParameterCallback_1 swigDelegate1;
  private SwigDelegateParameterCallback_2 swigDelegate2;

  public ParameterCallback(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ParameterCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParameterCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterCallback() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ParameterCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public delegate void SwigDelegateParameterCallback_0(IntPtr p, IntPtr newValue);
  public delegate void SwigDelegateParameterCallback_1(IntPtr p);
  public delegate void SwigDelegateParameterCallback_2(IntPtr arg0, IntPtr arg1);

  /// <summary>
  /// Connecting comes after the pending-exception check, so a failed native construction throws
  /// before any delegate is handed over.
  /// </summary>
  public ParameterCallback(bool referenced) : this(zalraLixReleasePINVOKE.new_ParameterCallback__SWIG_0(referenced), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public ParameterCallback() : this(zalraLixReleasePINVOKE.new_ParameterCallback__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual void onValueChanging(Parameter p, CwVariant newValue) {
    zalraLixReleasePINVOKE.ParameterCallback_onValueChanging(swigCPtr, Parameter.getCPtr(p), CwVariant.getCPtr(newValue));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onValueChanged(Parameter p) {
    zalraLixReleasePINVOKE.ParameterCallback_onValueChanged(swigCPtr, Parameter.getCPtr(p));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onSetParameter(Parameter arg0, Options arg1) {
    // When a subclass overrides this method, the call goes to the explicitly named base entry.
    // That way a base.onSetParameter call from the override runs the native default instead of
    // dispatching back into the override.
    if (SwigDerivedClassHasMethod("onSetParameter", swigMethodTypes2))
      zalraLixReleasePINVOKE.ParameterCallback_onSetParameterSwigExplicitParameterCallback(swigCPtr, Parameter.getCPtr(arg0), Options.getCPtr(arg1));
    else
      zalraLixReleasePINVOKE.ParameterCallback_onSetParameter(swigCPtr, Parameter.getCPtr(arg0), Options.getCPtr(arg1));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onValueChanging", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateParameterCallback_0(SwigDirectoronValueChanging);
    if (SwigDerivedClassHasMethod("onValueChanged", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateParameterCallback_1(SwigDirectoronValueChanged);
    if (SwigDerivedClassHasMethod("onSetParameter", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateParameterCallback_2(SwigDirectoronSetParameter);
    // Delegate fields left null for methods that are not overridden are passed as null.
    zalraLixReleasePINVOKE.ParameterCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup asks for exact parameter types, so only the matching overload is found. For a
    // subclass Foo overriding onValueChanged, DeclaringType is Foo and the result is true. Without
    // the override it is ParameterCallback, which is not its own subclass, so the result is false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ParameterCallback));
    return hasDerivedMethod;
  }

  private void SwigDirectoronValueChanging(IntPtr p, IntPtr newValue) {
    // Passing false for ownership keeps these temporary wrappers from deleting the objects that
    // native code passed in.
    onValueChanging(new Parameter(p, false), new CwVariant(newValue, false));
  }

  private void SwigDirectoronValueChanged(IntPtr p) {
    onValueChanged(new Parameter(p, false));
  }

  private void SwigDirectoronSetParameter(IntPtr arg0, IntPtr arg1) {
    onSetParameter(new Parameter(arg0, false), new Options(arg1, false));
  }

  /// <summary>
  /// Parameter type lists for the three reflection lookups, in the same order as the delegate
  /// fields.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Parameter), typeof(CwVariant) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(Parameter) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Parameter), typeof(Options) };
}

}
