/*
 * Wraps a native camera object for .NET: each method passes the stored native pointer to a
 * matching cwVisualDotNetReleasePINVOKE function, then rethrows any exception the native side left
 * pending before returning. The public constructors create a native camera that this wrapper owns,
 * while invalid() and the pointer constructor can wrap one without ownership. Dispose deletes the
 * native object only when the wrapper owns it, and the finalizer goes through the same path.
 */
namespace zalmeTo.Visual {
    using System;
    using System.Runtime.InteropServices;

    public class Camera : Transform {
        /// <summary>
        /// Raw native pointer for this camera, hiding the base class field; the base receives the
        /// pointer after Camera_SWIGUpcast, so the two can differ. It becomes IntPtr.Zero after
        /// Dispose.
        /// </summary>
        internal new HandleRef swigCPtr;
        
        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native object; pass false for pointers
        /// owned elsewhere.
        /// </summary>
        public Camera(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.Camera_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(Camera obj) {
            // A null wrapper maps to a zero pointer, so native calls receive a null pointer
            // instead of this method throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~Camera() {
            Dispose();
        }
        
        public override void Dispose() {
            // Locking on the instance makes two Dispose calls on different threads run one after
            // the other.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the delete and the handle is zeroed
                        // afterwards, so a second Dispose skips the delete; base.Dispose still
                        // runs every time.
                        swigCMemOwn = false;
                        cwVisualDotNetReleasePINVOKE.delete_Camera(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

		/// <summary>
		/// Builds a new owned native camera from the given Referenced; a null argument passes a
		/// zero pointer. The pending-exception check runs only after the wrapper has been
		/// constructed.
		/// </summary>
		public Camera(zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_Camera__SWIG_0(zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

  public static Camera invalid() {
    // Wraps the pointer from Camera_invalid without ownership, so disposing the result never
    // deletes that native object.
    Camera ret = new Camera(cwVisualDotNetReleasePINVOKE.Camera_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

		public Camera() : this(cwVisualDotNetReleasePINVOKE.new_Camera__SWIG_1(), true) {
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

 //public enum Camera::StandardViewKind
	public enum StandardViewKind {
		/// <summary>
		/// STANDARD_VIEW_DEFAULT and CURRENT_VIEW share 0, so a returned 0 compares equal to both
		/// and cannot tell them apart.
		/// </summary>
		STANDARD_VIEW_DEFAULT = 0,
		CURRENT_VIEW = 0,
		STANDARD_VIEW_FRONT = 1,
		STANDARD_VIEW_BACK = 2,
		STANDARD_VIEW_TOP = 3,
		STANDARD_VIEW_BOTTOM = 4,
		STANDARD_VIEW_LEFT = 5,
		STANDARD_VIEW_RIGHT = 6,
		STANDARD_VIEW_ISOMETRIC_LEFT = 7,
		STANDARD_VIEW_ISOMETRIC_MIDDLE = 8,
		STANDARD_VIEW_ISOMETRIC_RIGHT = 9,
		STANDARD_VIEW_DIMETRIC_LEFT = 10,
		USER_VIEW = 11
	}


  /// <summary>
  /// The enum is sent as its integer value, for example STANDARD_VIEW_TOP as 3.
  /// </summary>
  public void setToStandardView(Camera.StandardViewKind standardView, int border) {
    cwVisualDotNetReleasePINVOKE.Camera_setToStandardView__SWIG_0(swigCPtr, (int)standardView, border);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setToStandardView(Camera.StandardViewKind standardView) {
    cwVisualDotNetReleasePINVOKE.Camera_setToStandardView__SWIG_1(swigCPtr, (int)standardView);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public Camera.StandardViewKind getCurrentStandardViewState() {
    // The native integer is cast without a range check; a value outside 0 to 11 yields an unnamed
    // enum value.
    Camera.StandardViewKind ret = (Camera.StandardViewKind)cwVisualDotNetReleasePINVOKE.Camera_getCurrentStandardViewState(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

//public enum Camera::ZoomBorder
	public enum ZoomBorder {
		/// <summary>
		/// The zoom methods take the border as int, so pass it cast:
		/// zoomToFit((int)ZoomBorder.ZOOM_BORDER_DEFAULT) sends 25.
		/// </summary>
		ZOOM_BORDER_DEFAULT = 25
	}


  public void zoomToFit(int border) {
    cwVisualDotNetReleasePINVOKE.Camera_zoomToFit__SWIG_0(swigCPtr, border);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void zoomToFit() {
    cwVisualDotNetReleasePINVOKE.Camera_zoomToFit__SWIG_1(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The rectangle values go to native code unchanged; no bounds check happens here.
  /// </summary>
  public void zoomInRectangle(int x, int y, int width, int height) {
    cwVisualDotNetReleasePINVOKE.Camera_zoomInRectangle(swigCPtr, x, y, width, height);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

//public enum Camera::ProjectionKind
	public enum ProjectionKind {
		PROJECTION_KIND_PERSPECTIVE = 0,
		PROJECTION_KIND_PARALLEL = 1
	}


  public bool setProjectionKind(Camera.ProjectionKind projection) {
    // The enum goes out as 0 or 1, and the bool the native call reports is returned as is.
    bool ret = cwVisualDotNetReleasePINVOKE.Camera_setProjectionKind(swigCPtr, (int)projection);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Camera.ProjectionKind getProjectionKind() {
    Camera.ProjectionKind ret = (Camera.ProjectionKind)cwVisualDotNetReleasePINVOKE.Camera_getProjectionKind(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRenderer(SWIGTYPE_p_renvaTec__Renderer renderer) {
    // Only the renderer's native pointer is passed; this method does not store the C# wrapper.
    cwVisualDotNetReleasePINVOKE.Camera_setRenderer(swigCPtr, SWIGTYPE_p_renvaTec__Renderer.getCPtr(renderer));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLockRotationHint(bool arg0) {
    cwVisualDotNetReleasePINVOKE.Camera_setLockRotationHint(swigCPtr, arg0);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getLockRotationHint() {
    bool ret = cwVisualDotNetReleasePINVOKE.Camera_getLockRotationHint(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLockTranslationHint(bool arg0) {
    cwVisualDotNetReleasePINVOKE.Camera_setLockTranslationHint(swigCPtr, arg0);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getLockTranslationHint() {
    bool ret = cwVisualDotNetReleasePINVOKE.Camera_getLockTranslationHint(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFieldOfView(double degFieldOfView) {
    cwVisualDotNetReleasePINVOKE.Camera_setFieldOfView(swigCPtr, degFieldOfView);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFieldOfView() {
    double ret = cwVisualDotNetReleasePINVOKE.Camera_getFieldOfView(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setClearColor(float r, float g, float b) {
    cwVisualDotNetReleasePINVOKE.Camera_setClearColor(swigCPtr, r, g, b);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void getClearColor(out float r, out float g, out float b) {
    // The three components are written by the native call through the out parameters.
    cwVisualDotNetReleasePINVOKE.Camera_getClearColor(swigCPtr, out r, out g, out b);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGraphicsWindow(GraphicsWindow graphicsWindow) {
    cwVisualDotNetReleasePINVOKE.Camera_setGraphicsWindow(swigCPtr, GraphicsWindow.getCPtr(graphicsWindow));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public GraphicsWindow getGraphicsWindow() {
    // Creates a new wrapper with ownership true on each call, so repeated calls give distinct C#
    // objects for the returned pointer.
    GraphicsWindow ret = new GraphicsWindow(cwVisualDotNetReleasePINVOKE.Camera_getGraphicsWindow(swigCPtr), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
