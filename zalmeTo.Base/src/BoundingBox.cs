/*
 * Wraps a native box object, held as a minimum and maximum per axis, behind calls on
 * zalraLixReleasePINVOKE. Each instance keeps a HandleRef to its native pointer, while the base
 * class receives the pointer produced by BoundingBox_SWIGUpcast. Every method passes swigCPtr,
 * plus the handles of any Vec3 or BoundingBox arguments obtained through getCPtr, to a native
 * function. It then checks SWIGPendingException and rethrows whatever the native side recorded, so
 * that check must stay directly after each call. Native memory is deleted in Dispose only when
 * this instance owns it, and the finalizer also calls Dispose.
 */
namespace zalmeTo.Base {
using System;
using System.Runtime.InteropServices;
public class BoundingBox : CwObject {
  /// <summary>
  /// Pointer to the native box, wrapped with this wrapper as owner so the wrapper stays reachable
  /// during a native call that uses it; it is reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is built from the upcast pointer and this class keeps the raw one. cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  public BoundingBox ( IntPtr cPtr, bool cMemoryOwn ) : base ( zalraLixReleasePINVOKE.BoundingBox_SWIGUpcast ( cPtr ), cMemoryOwn ) {
    swigCPtr = new HandleRef ( this, cPtr );
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native functions receive a null pointer instead of the
  /// managed side throwing.
  /// </summary>
  public static HandleRef getCPtr ( BoundingBox obj ) {
    if ( obj == null )
      return new HandleRef ( null, IntPtr.Zero );
    return obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called explicitly, because Dispose suppresses finalization.
  /// </summary>
  ~BoundingBox () {
    Dispose ();
  }

  public override void Dispose () {
    // The lock keeps two threads from disposing the same instance at once.
    lock ( this ) {
      if ( swigCPtr.Handle != global::System.IntPtr.Zero ) {
        if ( swigCMemOwn ) {
          // Ownership is cleared before the delete, and the handle is zeroed afterwards, so a
          // second Dispose skips both steps and never deletes twice.
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_BoundingBox( swigCPtr );
        }
        // The handle is zeroed even for non-owned objects, so later calls on this wrapper pass a
        // null pointer.
        swigCPtr = new HandleRef ( null, global::System.IntPtr.Zero );
      }
      global::System.GC.SuppressFinalize ( this );
      // The base is disposed after this class has released its own pointer.
      base.Dispose ();
    }
  }

  /// <summary>
  /// A box created here is owned, so Dispose deletes its native memory.
  /// </summary>
  public BoundingBox () : this ( zalraLixReleasePINVOKE.new_BoundingBox (), true ) {
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
  }

  public bool valid () {
    bool rc = zalraLixReleasePINVOKE.BoundingBox_valid ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public void set ( double xmin, double ymin, double zmin, double xmax, double ymax, double zmax ) {
    zalraLixReleasePINVOKE.BoundingBox_set__SWIG_0( swigCPtr, xmin, ymin, zmin, xmax, ymax, zmax );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
  }

  public void set ( Vec3 min, Vec3 max ) {
    zalraLixReleasePINVOKE.BoundingBox_set__SWIG_1( swigCPtr, Vec3.getCPtr ( min ), Vec3.getCPtr ( max ) );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
  }

  public double xMin () {
    double rc = zalraLixReleasePINVOKE.BoundingBox_xMin ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public double yMin () {
    double rc = zalraLixReleasePINVOKE.BoundingBox_yMin ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public double zMin () {
    double rc = zalraLixReleasePINVOKE.BoundingBox_zMin ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public double xMax () {
    double rc = zalraLixReleasePINVOKE.BoundingBox_xMax ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public double yMax () {
    double rc = zalraLixReleasePINVOKE.BoundingBox_yMax ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public double zMax () {
    double rc = zalraLixReleasePINVOKE.BoundingBox_zMax ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public Vec3 center () {
    // The returned Vec3 owns a new native object, released through that Vec3's own disposal.
    Vec3 rc = new Vec3 ( zalraLixReleasePINVOKE.BoundingBox_center ( swigCPtr ), true );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public double radius () {
    double rc = zalraLixReleasePINVOKE.BoundingBox_radius ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public double radius2 () {
    double rc = zalraLixReleasePINVOKE.BoundingBox_radius2 ( swigCPtr );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public Vec3 corner ( uint pos ) {
    // pos is passed unchecked, so which values are valid is decided on the native side.
    Vec3 rc = new Vec3 ( zalraLixReleasePINVOKE.BoundingBox_corner ( swigCPtr, pos ), true );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public void expandBy ( Vec3 v ) {
    zalraLixReleasePINVOKE.BoundingBox_expandBy__SWIG_0( swigCPtr, Vec3.getCPtr ( v ) );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
  }

  public void expandBy ( double x, double y, double z ) {
    zalraLixReleasePINVOKE.BoundingBox_expandBy__SWIG_1( swigCPtr, x, y, z );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
  }

  /// <summary>
  /// A null bb is sent as a zero handle through getCPtr.
  /// </summary>
  public void expandBy ( BoundingBox bb ) {
    zalraLixReleasePINVOKE.BoundingBox_expandBy__SWIG_2( swigCPtr, BoundingBox.getCPtr ( bb ) );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
  }

  public BoundingBox intersect ( BoundingBox bb ) {
    // The result is a separate owned box that the caller must dispose. The receiver and bb are
    // left unchanged on the managed side.
    BoundingBox rc = new BoundingBox ( zalraLixReleasePINVOKE.BoundingBox_intersect ( swigCPtr, BoundingBox.getCPtr ( bb ) ), true );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public bool intersects ( BoundingBox bb ) {
    bool rc = zalraLixReleasePINVOKE.BoundingBox_intersects ( swigCPtr, BoundingBox.getCPtr ( bb ) );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  public bool contains ( Vec3 v ) {
    bool rc = zalraLixReleasePINVOKE.BoundingBox_contains__SWIG_0( swigCPtr, Vec3.getCPtr ( v ) );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

  /// <summary>
  /// epsilon is forwarded unchanged and is used only by the native containment test.
  /// </summary>
  public bool contains ( Vec3 v, double epsilon ) {
    bool rc = zalraLixReleasePINVOKE.BoundingBox_contains__SWIG_1( swigCPtr, Vec3.getCPtr ( v ), epsilon );
    if ( zalraLixReleasePINVOKE.SWIGPendingException.Pending ) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve ();
    return rc;
  }

}
}
