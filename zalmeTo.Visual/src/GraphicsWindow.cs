/*
 * Wraps a native graphics window so managed code can create it, change its position, size and
 * name, switch display options such as decoration, vertical sync, full screen, antialiasing and
 * stereo imaging, and ask what the window supports. Most methods pass the stored native handle to
 * a cwVisualDotNetReleasePINVOKE entry point and then check SWIGPendingException, rethrowing any
 * exception the native side recorded during that call. Constructors that build a new native object
 * mark it as owned, so Dispose or the finalizer deletes it, while invalid() wraps an object it
 * does not own. After Dispose the handle is zero, and later calls pass that zero handle to native
 * code.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from Referenced; the ownership flag swigCMemOwn is not declared here, so it is the
/// inherited one set through the base constructor call.
/// </summary>
public class GraphicsWindow : zalmeTo.Base.Referenced {
  /// <summary>
  /// Native pointer for this window; the HandleRef keeps this wrapper reachable while a native call
  /// using it is still running. It becomes zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Takes an existing native pointer. The base class receives the same object converted to its
  /// base-class pointer, while this class keeps the original one, and cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  public GraphicsWindow(IntPtr cPtr, bool cMemoryOwn) : base(cwVisualDotNetReleasePINVOKE.GraphicsWindow_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GraphicsWindow obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path that releases an owned native object when the caller never called Dispose.
  /// </summary>
  ~GraphicsWindow() {
    Dispose();
  }

  public override void Dispose() {
    // Locking serializes concurrent Dispose calls so the check and reset of the flag and handle
    // happen once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before deleting means a repeated Dispose finds nothing owned and
          // does not call delete_GraphicsWindow a second time.
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_GraphicsWindow(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so this wrapper stops referring
        // to the native object either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // With native memory already handled, the finalizer has nothing left to do; base.Dispose
      // then runs the base class's own disposal.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

    /// <summary>
    /// Creates a new owned native window from the Referenced object's pointer, which is a zero
    /// handle if referenced is null. The pending-exception check runs after the wrapper is built,
    /// so a native failure surfaces as an exception from this constructor.
    /// </summary>
    public GraphicsWindow(zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_GraphicsWindow__SWIG_0(zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native object from GraphicsWindow_invalid with ownership false, so disposing the
  /// result never deletes that native object.
  /// </summary>
  public static GraphicsWindow invalid() {
    GraphicsWindow ret = new GraphicsWindow(cwVisualDotNetReleasePINVOKE.GraphicsWindow_invalid(), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Parameterless form in which the native constructor chooses every setting. The overloads
    /// below pass different sets of x, y, width, height and data, each to its own native
    /// constructor, and all of them take ownership.
    /// </summary>
    public GraphicsWindow() : this(cwVisualDotNetReleasePINVOKE.new_GraphicsWindow__SWIG_1(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// data may be null, in which case a zero handle is passed in its place.
    /// </summary>
    public GraphicsWindow(int x, int y, int width, int height, GraphicsWindowData data) : this(cwVisualDotNetReleasePINVOKE.new_GraphicsWindow__SWIG_2(x, y, width, height, GraphicsWindowData.getCPtr(data)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

    public GraphicsWindow(int x, int y, int width, int height) : this(cwVisualDotNetReleasePINVOKE.new_GraphicsWindow__SWIG_3(x, y, width, height), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

    public GraphicsWindow(int x, int y, int width) : this(cwVisualDotNetReleasePINVOKE.new_GraphicsWindow__SWIG_4(x, y, width), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

    public GraphicsWindow(int x, int y) : this(cwVisualDotNetReleasePINVOKE.new_GraphicsWindow__SWIG_5(x, y), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No result is returned, so the only error signal from this call is a rethrown pending
  /// exception.
  /// </summary>
  public void realize() {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_realize(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public int getPosX() {
    int ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getPosX(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native setter's bool unchanged; setPosY, setWidth, setHeight and
  /// setWindowRectangle follow the same pattern.
  /// </summary>
  public bool setPosX(int posX) {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_setPosX(swigCPtr, posX);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getPosY() {
    int ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getPosY(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setPosY(int posY) {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_setPosY(swigCPtr, posY);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getWidth() {
    int ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getWidth(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setWidth(int width) {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_setWidth(swigCPtr, width);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getHeight() {
    int ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getHeight(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setHeight(int height) {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_setHeight(swigCPtr, height);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills all four values in one native call instead of calling four separate getters.
  /// </summary>
  public void getWindowRectangle(out int x, out int y, out int width, out int height) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_getWindowRectangle(swigCPtr, out x, out y, out width, out height);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setWindowRectangle(int x, int y, int width, int height) {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_setWindowRectangle(swigCPtr, x, y, width, height);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the CwString's native pointer; a null argument arrives as a zero handle.
  /// </summary>
  public void setWindowName(zalmeTo.Base.CwString windowName) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setWindowName(swigCPtr, zalmeTo.Base.CwString.getCPtr(windowName));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getWindowDecorationEnabled() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getWindowDecorationEnabled(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWindowDecorationEnabled(bool enabled) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setWindowDecorationEnabled(swigCPtr, enabled);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getResizeGripEnabled() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getResizeGripEnabled(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setResizeGripEnabled(bool enabled) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setResizeGripEnabled(swigCPtr, enabled);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getVerticalSyncEnabled() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getVerticalSyncEnabled(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerticalSyncEnabled(bool enabled) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setVerticalSyncEnabled(swigCPtr, enabled);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getUseCursorEnabled() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getUseCursorEnabled(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUseCursorEnabled(bool enabled) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setUseCursorEnabled(swigCPtr, enabled);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFullScreenEnabled(bool enabled) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setFullScreenEnabled(swigCPtr, enabled);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getFullScreenEnabled() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getFullScreenEnabled(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Support is queried through its own native call, independent of the enabled state read by
  /// getAntiAliasingEnabled.
  /// </summary>
  public bool isAntiAliasingSupported() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_isAntiAliasingSupported(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value; for example ANTIALIASING_QUALITY_HIGH is passed as 2.
  /// </summary>
  public void setAntiAliasingQuality(GraphicsWindow.AntiAliasingQuality antiAliasingQuality) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setAntiAliasingQuality(swigCPtr, (int)antiAliasingQuality);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public GraphicsWindow.AntiAliasingQuality getAntiAliasingQuality() {
    // The native int is cast straight back. An int outside the declared members still yields an
    // AntiAliasingQuality holding that raw number, because C# enum casts are not range-checked.
    GraphicsWindow.AntiAliasingQuality ret = (GraphicsWindow.AntiAliasingQuality)cwVisualDotNetReleasePINVOKE.GraphicsWindow_getAntiAliasingQuality(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAntiAliasingEnabled(bool enabled) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setAntiAliasingEnabled(swigCPtr, enabled);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAntiAliasingEnabled() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getAntiAliasingEnabled(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like isAntiAliasingSupported, this is a separate native query from getStereoImagingEnabled.
  /// </summary>
  public bool isStereoImagingSupported() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_isStereoImagingSupported(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStereoImagingEnabled(bool enabled) {
    cwVisualDotNetReleasePINVOKE.GraphicsWindow_setStereoImagingEnabled(swigCPtr, enabled);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getStereoImagingEnabled() {
    bool ret = cwVisualDotNetReleasePINVOKE.GraphicsWindow_getStereoImagingEnabled(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Member values match the ints exchanged with native code: UNSPECIFIED is -1 and the quality
  /// levels count up from 0 to 2.
  /// </summary>
  public enum AntiAliasingQuality {
    ANTIALIASING_QUALITY_UNSPECIFIED = -1,
    ANTIALIASING_QUALITY_LOW = 0,
    ANTIALIASING_QUALITY_MEDIUM = 1,
    ANTIALIASING_QUALITY_HIGH = 2
  }

}
}
