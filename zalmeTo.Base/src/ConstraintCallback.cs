/*
 * Lets C# code receive constraint change notifications from native code by subclassing.
 * Construction creates an owning native callback object and then connects it. For each of
 * onConstraintChanging and onConstraintChanged that the runtime type overrides, a delegate is
 * handed to the native side, which calls it with a raw constraint pointer. A private forwarder
 * wraps that pointer in a non-owning Constraint and calls the virtual method, while methods that
 * are not overridden call the native implementation directly.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;

public class ConstraintCallback : IReferenced {
  private HandleRef swigCPtr;

  public ConstraintCallback(IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.ConstraintCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConstraintCallback() {
    Dispose();
  }

  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the field declared by IReferenced, so clearing it before base.Dispose
        // stops the base from also calling delete_IReferenced on the same object.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ConstraintCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ConstraintCallback(bool referenced) : this(zalraLixReleasePINVOKE.new_ConstraintCallback__SWIG_0(referenced), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    // Runs inside the constructor, where GetType() already reports the subclass type that
    // SwigDirectorConnect inspects.
    SwigDirectorConnect();
  }

  public ConstraintCallback() : this(zalraLixReleasePINVOKE.new_ConstraintCallback__SWIG_1(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual void onConstraintChanging(Constraint constraint) {
    zalraLixReleasePINVOKE.ConstraintCallback_onConstraintChanging(swigCPtr, Constraint.getCPtr(constraint));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onConstraintChanged(Constraint constraint) {
    zalraLixReleasePINVOKE.ConstraintCallback_onConstraintChanged(swigCPtr, Constraint.getCPtr(constraint));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate void SwigDelegateConstraintCallback_0(IntPtr constraint);
  public delegate void SwigDelegateConstraintCallback_1(IntPtr constraint);

  /// <summary>
  /// Held in fields so the delegates handed to native code stay reachable as long as this object.
  /// </summary>
  private SwigDelegateConstraintCallback_0 swigDelegate0;
  private SwigDelegateConstraintCallback_1 swigDelegate1;

  private void SwigDirectorConnect() {
    // Example: a subclass overriding only onConstraintChanged leaves swigDelegate0 null and sets
    // swigDelegate1, and both are still passed to director_connect.
    if (SwigDerivedClassHasMethod("onConstraintChanging", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateConstraintCallback_0(SwigDirectoronConstraintChanging);
    if (SwigDerivedClassHasMethod("onConstraintChanged", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateConstraintCallback_1(SwigDirectoronConstraintChanged);
    zalraLixReleasePINVOKE.ConstraintCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // When a method is not overridden, its DeclaringType is ConstraintCallback itself, and
    // IsSubclassOf returns false for the same type.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ConstraintCallback));
    return hasDerivedMethod;
  }

  private void SwigDirectoronConstraintChanging(IntPtr constraint) {
    // The wrapper does not own the constraint, so disposing or finalizing it leaves the native
    // object alone.
    onConstraintChanging(new Constraint(constraint, false));
  }

  private void SwigDirectoronConstraintChanged(IntPtr constraint) {
    onConstraintChanged(new Constraint(constraint, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(Constraint) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(Constraint) };
}
}
