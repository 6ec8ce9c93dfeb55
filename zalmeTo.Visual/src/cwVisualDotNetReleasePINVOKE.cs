/*
 * Declares the entry points of the cwVisualDotNetRelease library, grouped type by type: a pointer
 * upcast, a delete, constructors numbered by overload, an invalid-instance factory and the member
 * functions. Wrappers pass themselves as HandleRef, which keeps the managed object alive until the
 * call returns. They wrap each returned IntPtr with an ownership flag that decides whether Dispose
 * later calls the matching delete. The static fields below are set up during type initialization,
 * before the first extern here runs. That registers the error callbacks declared in the other part
 * of this class, through which native code can queue errors in SWIGPendingException; each queued
 * error waits per thread until Retrieve takes it.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Visual {

partial class cwVisualDotNetReleasePINVOKE {

  /// <summary>
  /// The value itself is never read here. Constructing the object runs SWIGExceptionHelper's static
  /// constructor, which hands both callback delegates to native code. Those delegates sit in static
  /// fields of the helper, so they stay reachable for as long as native code may call them.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Instantiated during the same type initialization as the exception helper. Its class declares
  /// no members, so constructing it has no further effect.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Converts a Camera pointer into the pointer the base class wrapper expects. The
  /// MaterialTexture2D constructor shows the pattern: it passes the converted pointer to base and
  /// keeps the original for its own calls, so the two must not be swapped. It takes and returns a
  /// raw IntPtr because it runs in the base constructor call, before the wrapper has stored any
  /// HandleRef.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_SWIGUpcast")]
  public static extern IntPtr Camera_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Wrapper Dispose methods, as in MaterialTexture2D, call delete entries like this one only while
  /// they own the pointer. They clear the ownership flag before the call, so neither a second
  /// Dispose nor the finalizer frees the object twice.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_Camera")]
  public static extern void delete_Camera(HandleRef jarg1);

  /// <summary>
  /// The EntryPoint string, not the C# name, selects the exported symbol, and each numbered
  /// overload is its own symbol. P/Invoke binds lazily, so a mismatched EntryPoint surfaces only as
  /// EntryPointNotFoundException on the first call, and a missing library only as
  /// DllNotFoundException.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Camera__SWIG_0")]
  public static extern IntPtr new_Camera__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Takes no handle and returns a raw pointer. In the TranslationDatabase wrapper, the matching
  /// invalid entry point is wrapped with ownership false, so disposing that wrapper never deletes
  /// the object.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_invalid")]
  public static extern IntPtr Camera_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Camera__SWIG_1")]
  public static extern IntPtr new_Camera__SWIG_1();

  /// <summary>
  /// Overload 1 is overload 0 without its last int. The same drop-the-trailing-argument pattern
  /// recurs for zoomToFit, the GraphicsWindow constructors, Group_setChildrenState and the Node
  /// state setters.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setToStandardView__SWIG_0")]
  public static extern void Camera_setToStandardView__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setToStandardView__SWIG_1")]
  public static extern void Camera_setToStandardView__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Enumeration values cross as plain int. The number means something only through the matching
  /// native enumeration, so reordering members on either side changes results without any error at
  /// the boundary.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_getCurrentStandardViewState")]
  public static extern int Camera_getCurrentStandardViewState(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_zoomToFit__SWIG_0")]
  public static extern void Camera_zoomToFit__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_zoomToFit__SWIG_1")]
  public static extern void Camera_zoomToFit__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// No structure is marshalled here: the rectangle travels as four separate ints, so argument
  /// order is the whole contract.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_zoomInRectangle")]
  public static extern void Camera_zoomInRectangle(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// Unlike the other Camera setters, this one reports a result as bool. By default a bool crossing
  /// P/Invoke is marshalled as a 4-byte Win32 BOOL, and any nonzero value reads as true.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setProjectionKind")]
  public static extern bool Camera_setProjectionKind(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_getProjectionKind")]
  public static extern int Camera_getProjectionKind(HandleRef jarg1);

  /// <summary>
  /// Both the camera and the renderer go as HandleRef, which keeps both wrappers alive for the
  /// duration of the call but no longer.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setRenderer")]
  public static extern void Camera_setRenderer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setLockRotationHint")]
  public static extern void Camera_setLockRotationHint(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_getLockRotationHint")]
  public static extern bool Camera_getLockRotationHint(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setLockTranslationHint")]
  public static extern void Camera_setLockTranslationHint(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_getLockTranslationHint")]
  public static extern bool Camera_getLockTranslationHint(HandleRef jarg1);

  /// <summary>
  /// Field of view crosses as double, while the clear colour below uses float; passing a float here
  /// widens implicitly, but a double to the colour setter needs an explicit cast.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setFieldOfView")]
  public static extern void Camera_setFieldOfView(HandleRef jarg1, double jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_getFieldOfView")]
  public static extern double Camera_getFieldOfView(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setClearColor")]
  public static extern void Camera_setClearColor(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  /// <summary>
  /// The three out floats are passed as pointers to the caller's variables, and native code writes
  /// them before returning. The getter's outs sit in the same positions as the setter's three float
  /// arguments.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_getClearColor")]
  public static extern void Camera_getClearColor(HandleRef jarg1, out float jarg2, out float jarg3, out float jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_setGraphicsWindow")]
  public static extern void Camera_setGraphicsWindow(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer. Whether the resulting wrapper owns it is decided where it is wrapped,
  /// and wrapping a borrowed pointer with ownership true would let Dispose delete an object the
  /// camera still refers to.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Camera_getGraphicsWindow")]
  public static extern IntPtr Camera_getGraphicsWindow(HandleRef jarg1);

  /// <summary>
  /// Same shape as the other types' upcast: a raw pointer in and a raw pointer out, used only while
  /// building the wrapper.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Converter_SWIGUpcast")]
  public static extern IntPtr Converter_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_Converter")]
  public static extern void delete_Converter(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Converter__SWIG_0")]
  public static extern IntPtr new_Converter__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Invalid-instance factory with no arguments, paired with the default constructor of overload 1
  /// declared next.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Converter_invalid")]
  public static extern IntPtr Converter_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Converter__SWIG_1")]
  public static extern IntPtr new_Converter__SWIG_1();

  /// <summary>
  /// The seven strings use DllImport's default CharSet.Ansi, which on Windows converts through the
  /// active code page, so characters outside it can be replaced on the way in. The last argument is
  /// a bare IntPtr: unlike a HandleRef, it keeps no managed object alive during the call. The int
  /// result is returned unchanged.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Converter_exportAs")]
  public static extern int Converter_exportAs(HandleRef jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, string jarg7, string jarg8, IntPtr jarg9);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_SWIGUpcast")]
  public static extern IntPtr GraphicsWindow_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_GraphicsWindow")]
  public static extern void delete_GraphicsWindow(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_GraphicsWindow__SWIG_0")]
  public static extern IntPtr new_GraphicsWindow__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_invalid")]
  public static extern IntPtr GraphicsWindow_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_GraphicsWindow__SWIG_1")]
  public static extern IntPtr new_GraphicsWindow__SWIG_1();

  /// <summary>
  /// Overloads 2 to 5 take five, four, three and two arguments, each dropping the last one of the
  /// overload before it. The HandleRef goes first, then ints from the end, so overload 5 passes
  /// only the first two ints.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_GraphicsWindow__SWIG_2")]
  public static extern IntPtr new_GraphicsWindow__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4, HandleRef jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_GraphicsWindow__SWIG_3")]
  public static extern IntPtr new_GraphicsWindow__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_GraphicsWindow__SWIG_4")]
  public static extern IntPtr new_GraphicsWindow__SWIG_4(int jarg1, int jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_GraphicsWindow__SWIG_5")]
  public static extern IntPtr new_GraphicsWindow__SWIG_5(int jarg1, int jarg2);

  /// <summary>
  /// Takes only the window handle and returns nothing. Any failure can reach managed code only
  /// through the queued pending exception.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_realize")]
  public static extern void GraphicsWindow_realize(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getPosX")]
  public static extern int GraphicsWindow_getPosX(HandleRef jarg1);

  /// <summary>
  /// The position and size setters return bool, while the on/off setters further down return void.
  /// A caller that drops this bool cannot tell from the call itself whether the value was applied.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setPosX")]
  public static extern bool GraphicsWindow_setPosX(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getPosY")]
  public static extern int GraphicsWindow_getPosY(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setPosY")]
  public static extern bool GraphicsWindow_setPosY(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getWidth")]
  public static extern int GraphicsWindow_getWidth(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setWidth")]
  public static extern bool GraphicsWindow_setWidth(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getHeight")]
  public static extern int GraphicsWindow_getHeight(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setHeight")]
  public static extern bool GraphicsWindow_setHeight(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Four out ints are written through pointers to the caller's variables. The companion setter
  /// takes four ints in the same positions and returns bool.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getWindowRectangle")]
  public static extern void GraphicsWindow_getWindowRectangle(HandleRef jarg1, out int jarg2, out int jarg3, out int jarg4, out int jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setWindowRectangle")]
  public static extern bool GraphicsWindow_setWindowRectangle(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  /// <summary>
  /// The name goes as a wrapped object rather than a managed string, so no character conversion
  /// happens at this boundary.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setWindowName")]
  public static extern void GraphicsWindow_setWindowName(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each window feature from here on has a bool getter and a void setter. Full-screen declares its
  /// setter before its getter, which changes nothing at run time.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getWindowDecorationEnabled")]
  public static extern bool GraphicsWindow_getWindowDecorationEnabled(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setWindowDecorationEnabled")]
  public static extern void GraphicsWindow_setWindowDecorationEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getResizeGripEnabled")]
  public static extern bool GraphicsWindow_getResizeGripEnabled(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setResizeGripEnabled")]
  public static extern void GraphicsWindow_setResizeGripEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getVerticalSyncEnabled")]
  public static extern bool GraphicsWindow_getVerticalSyncEnabled(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setVerticalSyncEnabled")]
  public static extern void GraphicsWindow_setVerticalSyncEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getUseCursorEnabled")]
  public static extern bool GraphicsWindow_getUseCursorEnabled(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setUseCursorEnabled")]
  public static extern void GraphicsWindow_setUseCursorEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setFullScreenEnabled")]
  public static extern void GraphicsWindow_setFullScreenEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getFullScreenEnabled")]
  public static extern bool GraphicsWindow_getFullScreenEnabled(HandleRef jarg1);

  /// <summary>
  /// Only anti-aliasing and stereo imaging have a separate supported query here, so only those two
  /// features can be checked before their setters are called.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_isAntiAliasingSupported")]
  public static extern bool GraphicsWindow_isAntiAliasingSupported(HandleRef jarg1);

  /// <summary>
  /// Quality is a plain int, independent of the enabled flag below; each goes through its own entry
  /// point.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setAntiAliasingQuality")]
  public static extern void GraphicsWindow_setAntiAliasingQuality(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getAntiAliasingQuality")]
  public static extern int GraphicsWindow_getAntiAliasingQuality(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setAntiAliasingEnabled")]
  public static extern void GraphicsWindow_setAntiAliasingEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getAntiAliasingEnabled")]
  public static extern bool GraphicsWindow_getAntiAliasingEnabled(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_isStereoImagingSupported")]
  public static extern bool GraphicsWindow_isStereoImagingSupported(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_setStereoImagingEnabled")]
  public static extern void GraphicsWindow_setStereoImagingEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindow_getStereoImagingEnabled")]
  public static extern bool GraphicsWindow_getStereoImagingEnabled(HandleRef jarg1);

  /// <summary>
  /// Only delete and valid are declared for this type. With no upcast, a pointer to it is used
  /// without conversion.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_GraphicsWindowData")]
  public static extern void delete_GraphicsWindowData(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_GraphicsWindowData_valid")]
  public static extern bool GraphicsWindowData_valid(HandleRef jarg1);

  /// <summary>
  /// Group wrappers receive their base pointer through this conversion, as with every type that has
  /// an upcast entry.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_SWIGUpcast")]
  public static extern IntPtr Group_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_Group")]
  public static extern void delete_Group(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Group__SWIG_0")]
  public static extern IntPtr new_Group__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_invalid")]
  public static extern IntPtr Group_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Group__SWIG_1")]
  public static extern IntPtr new_Group__SWIG_1();

  /// <summary>
  /// Counts and indices are uint. Casting the int -1 unchecked to uint gives 4294967295, so a
  /// negative C# index reaches native code as a huge one instead of failing on the managed side.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_getNumChildren")]
  public static extern uint Group_getNumChildren(HandleRef jarg1);

  /// <summary>
  /// Both the group and the child go as HandleRef, keeping both wrappers alive until the call
  /// returns.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_addChild")]
  public static extern void Group_addChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_getChild")]
  public static extern IntPtr Group_getChild(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Removal here is by uint position, while Group_containsChild and Group_getChildIndex identify
  /// the child by its wrapper.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_removeChild")]
  public static extern void Group_removeChild(HandleRef jarg1, uint jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_removeAllChildren")]
  public static extern void Group_removeAllChildren(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_getChildIndex")]
  public static extern uint Group_getChildIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_containsChild")]
  public static extern bool Group_containsChild(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Three overloads with three, two and one bool: each drops the last flag of the one before it.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_setChildrenState__SWIG_0")]
  public static extern void Group_setChildrenState__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_setChildrenState__SWIG_1")]
  public static extern void Group_setChildrenState__SWIG_1(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_setChildrenState__SWIG_2")]
  public static extern void Group_setChildrenState__SWIG_2(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes a second node as HandleRef and answers with a bool, marshalled as a 4-byte BOOL by
  /// default.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Group_hasParentLink")]
  public static extern bool Group_hasParentLink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Material wrappers get their base view through this conversion; the original pointer stays with
  /// the Material wrapper.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_SWIGUpcast")]
  public static extern IntPtr Material_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_Material")]
  public static extern void delete_Material(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Material__SWIG_0")]
  public static extern IntPtr new_Material__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_invalid")]
  public static extern IntPtr Material_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Material__SWIG_1")]
  public static extern IntPtr new_Material__SWIG_1();

  /// <summary>
  /// Takes the material and the target as HandleRef, so both wrappers live at least until the call
  /// returns.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_applyTo")]
  public static extern void Material_applyTo(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A texture is attached in one of two ways. Either an existing wrapped texture is added under an
  /// int, reporting success as bool, or native code creates one under an int and returns its raw
  /// pointer for the caller to wrap.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addMaterialTexture")]
  public static extern bool Material_addMaterialTexture(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialTexture2D")]
  public static extern IntPtr Material_addNewMaterialTexture2D(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Removal selects either by an int or by the texture wrapper itself, and both report success as
  /// bool. The same two-way removal appears for shaders, parameters and library materials.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_removeMaterialTexture__SWIG_0")]
  public static extern bool Material_removeMaterialTexture__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_removeMaterialTexture__SWIG_1")]
  public static extern bool Material_removeMaterialTexture__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getNumMaterialTextures")]
  public static extern uint Material_getNumMaterialTextures(HandleRef jarg1);

  /// <summary>
  /// Returns the map as a raw pointer. MaterialTextureMap.Dispose calls delete_MaterialTextureMap
  /// only for a pointer wrapped with ownership, so the flag chosen at the wrapping site decides
  /// whether disposing the wrapper frees this map.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getMaterialTexturesMapInternal")]
  public static extern IntPtr Material_getMaterialTexturesMapInternal(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_findMaterialTexture")]
  public static extern IntPtr Material_findMaterialTexture(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Unlike textures, shaders are added only as existing wrapped objects, with no int argument;
  /// removal still accepts an int or the object.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addMaterialShader")]
  public static extern bool Material_addMaterialShader(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_removeMaterialShader__SWIG_0")]
  public static extern bool Material_removeMaterialShader__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_removeMaterialShader__SWIG_1")]
  public static extern bool Material_removeMaterialShader__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getNumMaterialShaders")]
  public static extern uint Material_getNumMaterialShaders(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getMaterialShaderMapInternal")]
  public static extern IntPtr Material_getMaterialShaderMapInternal(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_findMaterialShader")]
  public static extern IntPtr Material_findMaterialShader(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Adds an existing wrapped parameter under a name, returning bool. The addNewMaterialParameter
  /// overloads below create the parameter natively instead and return its pointer.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addMaterialParameter")]
  public static extern bool Material_addMaterialParameter(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Overloads 0 to 20 follow a fixed grid. Overload 0 takes only the name; 1 to 4 add one to four
  /// ints, 5 to 8 uints, 9 to 12 floats, 13 to 16 doubles and 17 to 20 bools. For a given type, the
  /// overload is first + count - 1, so three floats map to 9 + 3 - 1 = 11 and two bools to 17 + 2 -
  /// 1 = 18.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_0")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_1")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_2")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_2(HandleRef jarg1, string jarg2, int jarg3, int jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_3")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_3(HandleRef jarg1, string jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_4")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_4(HandleRef jarg1, string jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  /// <summary>
  /// The uint run starts here at overload 5. A C# int literal binds to the int overloads, so
  /// reaching these requires uint arguments such as 1u.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_5")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_5(HandleRef jarg1, string jarg2, uint jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_6")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_6(HandleRef jarg1, string jarg2, uint jarg3, uint jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_7")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_7(HandleRef jarg1, string jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_8")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_8(HandleRef jarg1, string jarg2, uint jarg3, uint jarg4, uint jarg5, uint jarg6);

  /// <summary>
  /// The float run starts at overload 9. A double argument will not convert implicitly to float, so
  /// a double value selects the double run starting at 13 instead.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_9")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_9(HandleRef jarg1, string jarg2, float jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_10")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_10(HandleRef jarg1, string jarg2, float jarg3, float jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_11")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_11(HandleRef jarg1, string jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_12")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_12(HandleRef jarg1, string jarg2, float jarg3, float jarg4, float jarg5, float jarg6);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_13")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_13(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_14")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_14(HandleRef jarg1, string jarg2, double jarg3, double jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_15")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_15(HandleRef jarg1, string jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_16")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_16(HandleRef jarg1, string jarg2, double jarg3, double jarg4, double jarg5, double jarg6);

  /// <summary>
  /// The bool run occupies overloads 17 to 20. Each bool is marshalled as a 4-byte BOOL by default.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_17")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_17(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_18")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_18(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_19")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_19(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_20")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_20(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, bool jarg5, bool jarg6);

  /// <summary>
  /// Overloads 21 and 22 replace the grid with two ints and an array. A float[] or double[] is
  /// blittable, so the marshaller pins it and passes a pointer to its first element for the
  /// duration of the call. No length goes with it; the two ints are the only other values passed
  /// alongside.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_21")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_21(HandleRef jarg1, string jarg2, int jarg3, int jarg4, float[] jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_addNewMaterialParameter__SWIG_22")]
  public static extern IntPtr Material_addNewMaterialParameter__SWIG_22(HandleRef jarg1, string jarg2, int jarg3, int jarg4, double[] jarg5);

  /// <summary>
  /// Overload 0 removes by name and overload 1 by the parameter wrapper; both return bool.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_removeMaterialParameter__SWIG_0")]
  public static extern bool Material_removeMaterialParameter__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_removeMaterialParameter__SWIG_1")]
  public static extern bool Material_removeMaterialParameter__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getNumMaterialParameters")]
  public static extern uint Material_getNumMaterialParameters(HandleRef jarg1);

  /// <summary>
  /// Raw map pointer again, as with the texture and shader maps; ownership is decided by whoever
  /// wraps it.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getMaterialParameterMapInternal")]
  public static extern IntPtr Material_getMaterialParameterMapInternal(HandleRef jarg1);

  /// <summary>
  /// Looks up by the same kind of string key the add overloads take as their first value argument,
  /// returning a raw pointer.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_findMaterialParameter")]
  public static extern IntPtr Material_findMaterialParameter(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Each colour-like property has a getter that writes four out floats and a setter that takes
  /// four floats in the same positions. Ambient, diffuse, specular and emission all follow this
  /// shape.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getAmbient")]
  public static extern void Material_getAmbient(HandleRef jarg1, out float jarg2, out float jarg3, out float jarg4, out float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_setAmbient")]
  public static extern void Material_setAmbient(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getDiffuse")]
  public static extern void Material_getDiffuse(HandleRef jarg1, out float jarg2, out float jarg3, out float jarg4, out float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_setDiffuse")]
  public static extern void Material_setDiffuse(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getSpecular")]
  public static extern void Material_getSpecular(HandleRef jarg1, out float jarg2, out float jarg3, out float jarg4, out float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_setSpecular")]
  public static extern void Material_setSpecular(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getEmission")]
  public static extern void Material_getEmission(HandleRef jarg1, out float jarg2, out float jarg3, out float jarg4, out float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_setEmission")]
  public static extern void Material_setEmission(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  /// <summary>
  /// Shininess is the one scalar among these material properties: a single float each way.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getShininess")]
  public static extern float Material_getShininess(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_setShininess")]
  public static extern void Material_setShininess(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The getter returns a raw pointer and the setter takes a wrapped object, so a value read here
  /// must be wrapped before it can be passed back.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_getMaterialVRay")]
  public static extern IntPtr Material_getMaterialVRay(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Material_setMaterialVRay")]
  public static extern void Material_setMaterialVRay(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_SWIGUpcast")]
  public static extern IntPtr MaterialLibrary_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialLibrary")]
  public static extern void delete_MaterialLibrary(HandleRef jarg1);

  /// <summary>
  /// Unlike most types here, this one has a single constructor entry with no overload suffix and no
  /// invalid factory.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialLibrary")]
  public static extern IntPtr new_MaterialLibrary();

  /// <summary>
  /// Reading and saving both take a wrapped object rather than a managed string, and both report
  /// success as bool.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_readFrom")]
  public static extern bool MaterialLibrary_readFrom(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_save")]
  public static extern bool MaterialLibrary_save(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// addNewMaterial creates natively and returns a pointer; addMaterial stores an existing wrapper
  /// under a name and returns bool.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_addNewMaterial")]
  public static extern IntPtr MaterialLibrary_addNewMaterial(HandleRef jarg1, string jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_addMaterial")]
  public static extern bool MaterialLibrary_addMaterial(HandleRef jarg1, string jarg2, HandleRef jarg3);

  /// <summary>
  /// Removal by name in overload 0 or by the material wrapper in overload 1.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_removeMaterial__SWIG_0")]
  public static extern bool MaterialLibrary_removeMaterial__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_removeMaterial__SWIG_1")]
  public static extern bool MaterialLibrary_removeMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_findMaterial")]
  public static extern IntPtr MaterialLibrary_findMaterial(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The count is uint; the map pointer that follows is raw, with its ownership decided at the
  /// wrapping site.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_getNumMaterials")]
  public static extern uint MaterialLibrary_getNumMaterials(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialLibrary_getMaterialMapInternal")]
  public static extern IntPtr MaterialLibrary_getMaterialMapInternal(HandleRef jarg1);

  /// <summary>
  /// Map types declare no upcast, so the pointer a map constructor returns is the one the wrapper
  /// stores and passes back.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialMap")]
  public static extern void delete_MaterialMap(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialMap__SWIG_0")]
  public static extern IntPtr new_MaterialMap__SWIG_0();

  /// <summary>
  /// Overload 1 builds a map from an existing wrapped map, while overload 0 takes nothing.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialMap__SWIG_1")]
  public static extern IntPtr new_MaterialMap__SWIG_1(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_size")]
  public static extern uint MaterialMap_size(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_isEmpty")]
  public static extern bool MaterialMap_isEmpty(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_Clear")]
  public static extern void MaterialMap_Clear(HandleRef jarg1);

  /// <summary>
  /// Keys of this map cross as HandleRef, so a lookup passes a wrapped key object rather than a
  /// string. The shader maps below, by contrast, use plain int keys.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_getitem")]
  public static extern IntPtr MaterialMap_getitem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_setitem")]
  public static extern void MaterialMap_setitem(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_ContainsKey")]
  public static extern bool MaterialMap_ContainsKey(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Add and setitem share a signature but are separate native symbols, so any difference in how
  /// they treat an existing key lies on the native side.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_Add")]
  public static extern void MaterialMap_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_Remove")]
  public static extern bool MaterialMap_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Iteration runs on a raw iterator pointer: create_iterator_begin returns it, and get_next_key
  /// and destroy_iterator take it as their second argument. No managed object tracks it, so nothing
  /// on the managed side releases it unless destroy_iterator is called.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_create_iterator_begin")]
  public static extern IntPtr MaterialMap_create_iterator_begin(HandleRef jarg1);

  /// <summary>
  /// The next key comes back as a raw pointer here, matching the HandleRef keys of this map. It has
  /// to be wrapped before it can be passed to getitem.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_get_next_key")]
  public static extern IntPtr MaterialMap_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialMap_destroy_iterator")]
  public static extern void MaterialMap_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Parameter wrappers get their base view through this conversion, like the other wrapped types.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameter_SWIGUpcast")]
  public static extern IntPtr MaterialParameter_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialParameter")]
  public static extern void delete_MaterialParameter(HandleRef jarg1);

  /// <summary>
  /// Overload 0 takes no arguments at all, unlike Material_addNewMaterialParameter__SWIG_0, which
  /// takes a name.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_0")]
  public static extern IntPtr new_MaterialParameter__SWIG_0();

  /// <summary>
  /// The value overloads follow the same grid as Material_addNewMaterialParameter but without the
  /// material handle. Ints are 1 to 4, uints 5 to 8, floats 9 to 12, doubles 13 to 16 and bools 17
  /// to 20, so two doubles map to 13 + 2 - 1 = 14.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_1")]
  public static extern IntPtr new_MaterialParameter__SWIG_1(string jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_2")]
  public static extern IntPtr new_MaterialParameter__SWIG_2(string jarg1, int jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_3")]
  public static extern IntPtr new_MaterialParameter__SWIG_3(string jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_4")]
  public static extern IntPtr new_MaterialParameter__SWIG_4(string jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_5")]
  public static extern IntPtr new_MaterialParameter__SWIG_5(string jarg1, uint jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_6")]
  public static extern IntPtr new_MaterialParameter__SWIG_6(string jarg1, uint jarg2, uint jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_7")]
  public static extern IntPtr new_MaterialParameter__SWIG_7(string jarg1, uint jarg2, uint jarg3, uint jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_8")]
  public static extern IntPtr new_MaterialParameter__SWIG_8(string jarg1, uint jarg2, uint jarg3, uint jarg4, uint jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_9")]
  public static extern IntPtr new_MaterialParameter__SWIG_9(string jarg1, float jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_10")]
  public static extern IntPtr new_MaterialParameter__SWIG_10(string jarg1, float jarg2, float jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_11")]
  public static extern IntPtr new_MaterialParameter__SWIG_11(string jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_12")]
  public static extern IntPtr new_MaterialParameter__SWIG_12(string jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_13")]
  public static extern IntPtr new_MaterialParameter__SWIG_13(string jarg1, double jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_14")]
  public static extern IntPtr new_MaterialParameter__SWIG_14(string jarg1, double jarg2, double jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_15")]
  public static extern IntPtr new_MaterialParameter__SWIG_15(string jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_16")]
  public static extern IntPtr new_MaterialParameter__SWIG_16(string jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_17")]
  public static extern IntPtr new_MaterialParameter__SWIG_17(string jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_18")]
  public static extern IntPtr new_MaterialParameter__SWIG_18(string jarg1, bool jarg2, bool jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_19")]
  public static extern IntPtr new_MaterialParameter__SWIG_19(string jarg1, bool jarg2, bool jarg3, bool jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_20")]
  public static extern IntPtr new_MaterialParameter__SWIG_20(string jarg1, bool jarg2, bool jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// The array overloads pin the float[] or double[] for the call and pass only a pointer to the
  /// first element. The two ints travel separately, as in the Material array overloads.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_21")]
  public static extern IntPtr new_MaterialParameter__SWIG_21(string jarg1, int jarg2, int jarg3, float[] jarg4);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameter__SWIG_22")]
  public static extern IntPtr new_MaterialParameter__SWIG_22(string jarg1, int jarg2, int jarg3, double[] jarg4);

  /// <summary>
  /// Returns a managed string directly. TextNode_getText and Node_getDisplayName return IntPtr
  /// instead, so those results need a wrapper and Dispose, while this one needs neither.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameter_getParameterName")]
  public static extern string MaterialParameter_getParameterName(HandleRef jarg1);

  /// <summary>
  /// The component count is a uint and the type an int code, each fetched by its own call.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameter_getParameterTypeNumComponents")]
  public static extern uint MaterialParameter_getParameterTypeNumComponents(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameter_getParameterType")]
  public static extern int MaterialParameter_getParameterType(HandleRef jarg1);

  /// <summary>
  /// Same shape as MaterialMap: HandleRef keys, a raw pointer from get_next_key and a raw iterator
  /// pointer that only destroy_iterator takes back.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialParameterMap")]
  public static extern void delete_MaterialParameterMap(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameterMap__SWIG_0")]
  public static extern IntPtr new_MaterialParameterMap__SWIG_0();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialParameterMap__SWIG_1")]
  public static extern IntPtr new_MaterialParameterMap__SWIG_1(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_size")]
  public static extern uint MaterialParameterMap_size(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_isEmpty")]
  public static extern bool MaterialParameterMap_isEmpty(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_Clear")]
  public static extern void MaterialParameterMap_Clear(HandleRef jarg1);

  /// <summary>
  /// getitem returns a raw pointer for a wrapped key; ContainsKey can test the key first without
  /// creating anything to wrap.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_getitem")]
  public static extern IntPtr MaterialParameterMap_getitem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_setitem")]
  public static extern void MaterialParameterMap_setitem(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_ContainsKey")]
  public static extern bool MaterialParameterMap_ContainsKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_Add")]
  public static extern void MaterialParameterMap_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_Remove")]
  public static extern bool MaterialParameterMap_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The iterator protocol matches MaterialMap's: begin yields the pointer and the two following
  /// entries take it as their second argument.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_create_iterator_begin")]
  public static extern IntPtr MaterialParameterMap_create_iterator_begin(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_get_next_key")]
  public static extern IntPtr MaterialParameterMap_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialParameterMap_destroy_iterator")]
  public static extern void MaterialParameterMap_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Shader wrappers receive their base pointer through this conversion.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_SWIGUpcast")]
  public static extern IntPtr MaterialShader_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialShader")]
  public static extern void delete_MaterialShader(HandleRef jarg1);

  /// <summary>
  /// Overload 0 takes a wrapped shader, overload 1 an int and overload 2 nothing. The invalid
  /// factory is declared between overloads 0 and 1, which has no effect on binding.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShader__SWIG_0")]
  public static extern IntPtr new_MaterialShader__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_invalid")]
  public static extern IntPtr MaterialShader_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShader__SWIG_1")]
  public static extern IntPtr new_MaterialShader__SWIG_1(int jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShader__SWIG_2")]
  public static extern IntPtr new_MaterialShader__SWIG_2();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_getShaderType")]
  public static extern int MaterialShader_getShaderType(HandleRef jarg1);

  /// <summary>
  /// Components are added only as wrapped objects and removed by int in overload 0 or by object in
  /// overload 1, with bool results throughout.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_addMaterialShaderComponent")]
  public static extern bool MaterialShader_addMaterialShaderComponent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_removeMaterialShaderComponent__SWIG_0")]
  public static extern bool MaterialShader_removeMaterialShaderComponent__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_removeMaterialShaderComponent__SWIG_1")]
  public static extern bool MaterialShader_removeMaterialShaderComponent__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_getNumMaterialShaderComponents")]
  public static extern uint MaterialShader_getNumMaterialShaderComponents(HandleRef jarg1);

  /// <summary>
  /// The component map comes back as a raw pointer; find looks up a single component by int and
  /// also returns a raw pointer.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_getMaterialShaderComponentMap")]
  public static extern IntPtr MaterialShader_getMaterialShaderComponentMap(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShader_findMaterialShaderComponent")]
  public static extern IntPtr MaterialShader_findMaterialShaderComponent(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Component wrappers get their base view through this conversion.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponent_SWIGUpcast")]
  public static extern IntPtr MaterialShaderComponent_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialShaderComponent")]
  public static extern void delete_MaterialShaderComponent(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShaderComponent__SWIG_0")]
  public static extern IntPtr new_MaterialShaderComponent__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponent_invalid")]
  public static extern IntPtr MaterialShaderComponent_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShaderComponent__SWIG_1")]
  public static extern IntPtr new_MaterialShaderComponent__SWIG_1(int jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShaderComponent__SWIG_2")]
  public static extern IntPtr new_MaterialShaderComponent__SWIG_2();

  /// <summary>
  /// The component type id is an int, the same key type the component map below uses.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponent_getShaderComponentTypeId")]
  public static extern int MaterialShaderComponent_getShaderComponentTypeId(HandleRef jarg1);

  /// <summary>
  /// This map declares no upcast, so its constructor pointer is stored as is.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialShaderComponentMap")]
  public static extern void delete_MaterialShaderComponentMap(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShaderComponentMap__SWIG_0")]
  public static extern IntPtr new_MaterialShaderComponentMap__SWIG_0();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShaderComponentMap__SWIG_1")]
  public static extern IntPtr new_MaterialShaderComponentMap__SWIG_1(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_size")]
  public static extern uint MaterialShaderComponentMap_size(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_isEmpty")]
  public static extern bool MaterialShaderComponentMap_isEmpty(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_Clear")]
  public static extern void MaterialShaderComponentMap_Clear(HandleRef jarg1);

  /// <summary>
  /// Keys here are int, so getitem, setitem, ContainsKey, Add and Remove pass the key by value.
  /// There is no key object to wrap or dispose.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_getitem")]
  public static extern IntPtr MaterialShaderComponentMap_getitem(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_setitem")]
  public static extern void MaterialShaderComponentMap_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_ContainsKey")]
  public static extern bool MaterialShaderComponentMap_ContainsKey(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_Add")]
  public static extern void MaterialShaderComponentMap_Add(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_Remove")]
  public static extern bool MaterialShaderComponentMap_Remove(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_create_iterator_begin")]
  public static extern IntPtr MaterialShaderComponentMap_create_iterator_begin(HandleRef jarg1);

  /// <summary>
  /// get_next_key returns an int key here rather than a pointer, while the iterator itself is still
  /// a raw IntPtr that only destroy_iterator takes back.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_get_next_key")]
  public static extern int MaterialShaderComponentMap_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderComponentMap_destroy_iterator")]
  public static extern void MaterialShaderComponentMap_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Shader maps mirror the component map: int keys passed by value and raw pointer values.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialShaderMap")]
  public static extern void delete_MaterialShaderMap(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShaderMap__SWIG_0")]
  public static extern IntPtr new_MaterialShaderMap__SWIG_0();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialShaderMap__SWIG_1")]
  public static extern IntPtr new_MaterialShaderMap__SWIG_1(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_size")]
  public static extern uint MaterialShaderMap_size(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_isEmpty")]
  public static extern bool MaterialShaderMap_isEmpty(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_Clear")]
  public static extern void MaterialShaderMap_Clear(HandleRef jarg1);

  /// <summary>
  /// Looking up an int key returns a raw pointer. Wrapping it with ownership would let the
  /// wrapper's Dispose delete a value the map may still hold.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_getitem")]
  public static extern IntPtr MaterialShaderMap_getitem(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_setitem")]
  public static extern void MaterialShaderMap_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_ContainsKey")]
  public static extern bool MaterialShaderMap_ContainsKey(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_Add")]
  public static extern void MaterialShaderMap_Add(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_Remove")]
  public static extern bool MaterialShaderMap_Remove(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_create_iterator_begin")]
  public static extern IntPtr MaterialShaderMap_create_iterator_begin(HandleRef jarg1);

  /// <summary>
  /// Keys come back as int, as in the component map, so no wrapping is needed for the key.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_get_next_key")]
  public static extern int MaterialShaderMap_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialShaderMap_destroy_iterator")]
  public static extern void MaterialShaderMap_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Texture wrappers get their base view through this conversion; MaterialTexture2D builds on the
  /// result of this chain.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture_SWIGUpcast")]
  public static extern IntPtr MaterialTexture_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialTexture")]
  public static extern void delete_MaterialTexture(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialTexture__SWIG_0")]
  public static extern IntPtr new_MaterialTexture__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture_invalid")]
  public static extern IntPtr MaterialTexture_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialTexture__SWIG_1")]
  public static extern IntPtr new_MaterialTexture__SWIG_1();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture_getTextureType")]
  public static extern int MaterialTexture_getTextureType(HandleRef jarg1);

  /// <summary>
  /// Images are counted and indexed by uint; getImageIndex goes the other way, from a wrapped image
  /// to its uint position.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture_getNumImages")]
  public static extern uint MaterialTexture_getNumImages(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture_getImage")]
  public static extern IntPtr MaterialTexture_getImage(HandleRef jarg1, uint jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture_getImageIndex")]
  public static extern uint MaterialTexture_getImageIndex(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A single bool flag with a void setter and a bool getter, marshalled as 4-byte BOOL values by
  /// default.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture_setDeleteImageAfterApplyEnabled")]
  public static extern void MaterialTexture_setDeleteImageAfterApplyEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture_getDeleteImageAfterApplyEnabled")]
  public static extern bool MaterialTexture_getDeleteImageAfterApplyEnabled(HandleRef jarg1);

  /// <summary>
  /// The MaterialTexture2D constructor passes this conversion's result to its MaterialTexture base
  /// while keeping the original pointer for itself.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialTexture2D_SWIGUpcast")]
  public static extern IntPtr MaterialTexture2D_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Called from MaterialTexture2D.Dispose only while the wrapper owns the pointer, before the
  /// handle is zeroed and base disposal runs.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialTexture2D")]
  public static extern void delete_MaterialTexture2D(HandleRef jarg1);

  /// <summary>
  /// Called from MaterialTextureMap.Dispose. With no upcast declared, that wrapper stores the only
  /// pointer and derives from nothing but IDisposable.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialTextureMap")]
  public static extern void delete_MaterialTextureMap(HandleRef jarg1);

  /// <summary>
  /// Converts for the base wrapper, like the other upcasts; the result feeds the base constructor
  /// only.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialVRay_SWIGUpcast")]
  public static extern IntPtr MaterialVRay_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MaterialVRay")]
  public static extern void delete_MaterialVRay(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialVRay__SWIG_0")]
  public static extern IntPtr new_MaterialVRay__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialVRay_invalid")]
  public static extern IntPtr MaterialVRay_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MaterialVRay__SWIG_1")]
  public static extern IntPtr new_MaterialVRay__SWIG_1();

  /// <summary>
  /// The file is set as a wrapped object and read back as a raw pointer that must be wrapped before
  /// use.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialVRay_setMaterialFile")]
  public static extern void MaterialVRay_setMaterialFile(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MaterialVRay_getMaterialFile")]
  public static extern IntPtr MaterialVRay_getMaterialFile(HandleRef jarg1);

  /// <summary>
  /// Matrix transform wrappers get their base view through this conversion.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MatrixTransform_SWIGUpcast")]
  public static extern IntPtr MatrixTransform_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_MatrixTransform")]
  public static extern void delete_MatrixTransform(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MatrixTransform__SWIG_0")]
  public static extern IntPtr new_MatrixTransform__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MatrixTransform_invalid")]
  public static extern IntPtr MatrixTransform_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_MatrixTransform__SWIG_1")]
  public static extern IntPtr new_MatrixTransform__SWIG_1();

  /// <summary>
  /// The matrix is passed as a wrapped object and returned as a raw pointer; getInverseMatrix also
  /// returns a raw pointer that needs its own wrapper.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MatrixTransform_setMatrix")]
  public static extern void MatrixTransform_setMatrix(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MatrixTransform_getMatrix")]
  public static extern IntPtr MatrixTransform_getMatrix(HandleRef jarg1);

  /// <summary>
  /// preMult and postMult are separate symbols with the same signature, so choosing between them
  /// happens only by name at the call site.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MatrixTransform_preMult")]
  public static extern void MatrixTransform_preMult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MatrixTransform_postMult")]
  public static extern void MatrixTransform_postMult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_MatrixTransform_getInverseMatrix")]
  public static extern IntPtr MatrixTransform_getInverseMatrix(HandleRef jarg1);

  /// <summary>
  /// Node wrappers get their base view through this conversion, as every type with an upcast entry
  /// does.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_SWIGUpcast")]
  public static extern IntPtr Node_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_Node")]
  public static extern void delete_Node(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Node__SWIG_0")]
  public static extern IntPtr new_Node__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_invalid")]
  public static extern IntPtr Node_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Node__SWIG_1")]
  public static extern IntPtr new_Node__SWIG_1();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getINodeData")]
  public static extern IntPtr Node_getINodeData(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer. A wrapper built around IntPtr.Zero skips the delete in Dispose, because
  /// every Dispose shown here tests the handle against zero first.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_asGroup")]
  public static extern IntPtr Node_asGroup(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_requestRedraw")]
  public static extern void Node_requestRedraw(HandleRef jarg1);

  /// <summary>
  /// Parents are counted and indexed by uint, so a node can report more than one parent, each read
  /// by position like Group_getChild.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getParent")]
  public static extern IntPtr Node_getParent(HandleRef jarg1, uint jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getNumParents")]
  public static extern uint Node_getNumParents(HandleRef jarg1);

  /// <summary>
  /// Suppression and pickability each use a bool setter and a bool getter, with no int overload.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setSuppressed")]
  public static extern void Node_setSuppressed(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getSuppressed")]
  public static extern bool Node_getSuppressed(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setUnpickable")]
  public static extern void Node_setUnpickable(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getUnpickable")]
  public static extern bool Node_getUnpickable(HandleRef jarg1);

  /// <summary>
  /// Visibility, frozen, transparent and selected state each have two overloads: 0 takes a bool and
  /// an int, and 1 takes the bool alone.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setVisible__SWIG_0")]
  public static extern void Node_setVisible__SWIG_0(HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setVisible__SWIG_1")]
  public static extern void Node_setVisible__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getVisible")]
  public static extern bool Node_getVisible(HandleRef jarg1);

  /// <summary>
  /// Only the inherited state is queried for visibility. Transparency and selection also have
  /// immediate queries, declared right after their inherited ones.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_hasInheritedInvisibility")]
  public static extern bool Node_hasInheritedInvisibility(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setFrozen__SWIG_0")]
  public static extern void Node_setFrozen__SWIG_0(HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setFrozen__SWIG_1")]
  public static extern void Node_setFrozen__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getFrozen")]
  public static extern bool Node_getFrozen(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setTransparent__SWIG_0")]
  public static extern void Node_setTransparent__SWIG_0(HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setTransparent__SWIG_1")]
  public static extern void Node_setTransparent__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getTransparent")]
  public static extern bool Node_getTransparent(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_hasInheritedTransparency")]
  public static extern bool Node_hasInheritedTransparency(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_hasImmediateTransparency")]
  public static extern bool Node_hasImmediateTransparency(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setSelected__SWIG_0")]
  public static extern void Node_setSelected__SWIG_0(HandleRef jarg1, bool jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_setSelected__SWIG_1")]
  public static extern void Node_setSelected__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getSelected")]
  public static extern bool Node_getSelected(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_hasInheritedSelection")]
  public static extern bool Node_hasInheritedSelection(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_hasImmediateSelection")]
  public static extern bool Node_hasImmediateSelection(HandleRef jarg1);

  /// <summary>
  /// These mask entries take no node handle and each returns a uint, so each value belongs to the
  /// library rather than to a node. isPointNode and isEdgeNode, by contrast, query a given node.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_unpickableMask")]
  public static extern uint Node_unpickableMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_hiddenMask")]
  public static extern uint Node_hiddenMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_edgeMask")]
  public static extern uint Node_edgeMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_transparentMask")]
  public static extern uint Node_transparentMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_selectedMask")]
  public static extern uint Node_selectedMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_suppressedMask")]
  public static extern uint Node_suppressedMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_mirrorMask")]
  public static extern uint Node_mirrorMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_pointNodeMask")]
  public static extern uint Node_pointNodeMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_isPointNode")]
  public static extern bool Node_isPointNode(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_edgeNodeMask")]
  public static extern uint Node_edgeNodeMask();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_isEdgeNode")]
  public static extern bool Node_isEdgeNode(HandleRef jarg1);

  /// <summary>
  /// Parametric data is read as a bool test, a raw type pointer, a uint count and a raw parameter
  /// pointer per uint index.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_isParametric")]
  public static extern bool Node_isParametric(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getParametricType")]
  public static extern IntPtr Node_getParametricType(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getNumParameters")]
  public static extern uint Node_getNumParameters(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getParameter")]
  public static extern IntPtr Node_getParameter(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The display name comes back as a raw pointer rather than a managed string, unlike
  /// MaterialParameter_getParameterName.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_getDisplayName")]
  public static extern IntPtr Node_getDisplayName(HandleRef jarg1);

  /// <summary>
  /// Takes no node handle: a file path string and a second wrapped argument produce a new raw
  /// pointer. The path uses the default ANSI string marshalling.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_loadFromFile")]
  public static extern IntPtr Node_loadFromFile(string jarg1, HandleRef jarg2);

  /// <summary>
  /// The callback goes as a HandleRef, which protects its wrapper only during this call. Nothing in
  /// this declaration keeps the wrapper alive after registration.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_registerCallback")]
  public static extern void Node_registerCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_unregisterCallback")]
  public static extern void Node_unregisterCallback(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the node handle, so each registered callback is reached from native code rather
  /// than through managed arguments.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Node_notifyCallbacks")]
  public static extern void Node_notifyCallbacks(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_NodeCallback_SWIGUpcast")]
  public static extern IntPtr NodeCallback_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_NodeCallback")]
  public static extern void delete_NodeCallback(HandleRef jarg1);

  /// <summary>
  /// Constructor entry with no suffix and no invalid factory, like MaterialLibrary's.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_NodeCallback")]
  public static extern IntPtr new_NodeCallback();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_NodeCallback_onSelectionChanged")]
  public static extern void NodeCallback_onSelectionChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The delegate is marshalled as an unmanaged function pointer, and the marshaller does not keep
  /// it alive after this call returns. Whoever connects must hold the delegate in a field for as
  /// long as native code may call it, just as SWIGExceptionHelper keeps its callbacks in static
  /// fields.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_NodeCallback_director_connect")]
  public static extern void NodeCallback_director_connect(HandleRef jarg1, NodeCallback.SwigDelegateNodeCallback_0 delegate0);

  /// <summary>
  /// Text node wrappers get their base view through this conversion.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_SWIGUpcast")]
  public static extern IntPtr TextNode_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_TextNode")]
  public static extern void delete_TextNode(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_TextNode__SWIG_0")]
  public static extern IntPtr new_TextNode__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_invalid")]
  public static extern IntPtr TextNode_invalid();

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_TextNode__SWIG_1")]
  public static extern IntPtr new_TextNode__SWIG_1();

  /// <summary>
  /// The font is set from a managed string, while colours, position and rotation below go as
  /// wrapped objects and come back as raw pointers. Camera_setClearColor uses separate floats
  /// instead.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setFont")]
  public static extern void TextNode_setFont(HandleRef jarg1, string jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setColor")]
  public static extern void TextNode_setColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getColor")]
  public static extern IntPtr TextNode_getColor(HandleRef jarg1);

  /// <summary>
  /// Width and height are set together as two uints but read back one at a time.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setFontResolution")]
  public static extern void TextNode_setFontResolution(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getFontWidth")]
  public static extern uint TextNode_getFontWidth(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getFontHeight")]
  public static extern uint TextNode_getFontHeight(HandleRef jarg1);

  /// <summary>
  /// The setters take a managed string, with overload 1 adding an int, but getText returns a raw
  /// pointer that must be wrapped.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setText__SWIG_0")]
  public static extern void TextNode_setText__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setText__SWIG_1")]
  public static extern void TextNode_setText__SWIG_1(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getText")]
  public static extern IntPtr TextNode_getText(HandleRef jarg1);

  /// <summary>
  /// Overload 0 takes one float and overload 1 two; height and aspect ratio are read back by
  /// separate float getters.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setCharacterSizeParameter__SWIG_0")]
  public static extern void TextNode_setCharacterSizeParameter__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setCharacterSizeParameter__SWIG_1")]
  public static extern void TextNode_setCharacterSizeParameter__SWIG_1(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getCharacterHeight")]
  public static extern float TextNode_getCharacterHeight(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getCharacterAspectRatio")]
  public static extern float TextNode_getCharacterAspectRatio(HandleRef jarg1);

  /// <summary>
  /// The size mode is an int code, read back as an int.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setCharacterSizeMode")]
  public static extern void TextNode_setCharacterSizeMode(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getCharacterSizeMode")]
  public static extern int TextNode_getCharacterSizeMode(HandleRef jarg1);

  /// <summary>
  /// Maximum width and height are independent floats, each with its own setter and getter.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setMaximumWidth")]
  public static extern void TextNode_setMaximumWidth(HandleRef jarg1, float jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getMaximumWidth")]
  public static extern float TextNode_getMaximumWidth(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setMaximumHeight")]
  public static extern void TextNode_setMaximumHeight(HandleRef jarg1, float jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getMaximumHeight")]
  public static extern float TextNode_getMaximumHeight(HandleRef jarg1);

  /// <summary>
  /// Line spacing is a single float each way, alongside getLineCount further down, which returns a
  /// uint.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setLineSpacing")]
  public static extern void TextNode_setLineSpacing(HandleRef jarg1, float jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getLineSpacing")]
  public static extern float TextNode_getLineSpacing(HandleRef jarg1);

  /// <summary>
  /// Position is a wrapped object in and a raw pointer out, like rotation below.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setPosition")]
  public static extern void TextNode_setPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getPosition")]
  public static extern IntPtr TextNode_getPosition(HandleRef jarg1);

  /// <summary>
  /// Alignment and axis alignment are both int codes; each carries meaning only through the native
  /// enumeration it matches.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setAlignment")]
  public static extern void TextNode_setAlignment(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getAlignment")]
  public static extern int TextNode_getAlignment(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setAxisAlignment")]
  public static extern void TextNode_setAxisAlignment(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getAxisAlignment")]
  public static extern int TextNode_getAxisAlignment(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setRotation")]
  public static extern void TextNode_setRotation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getRotation")]
  public static extern IntPtr TextNode_getRotation(HandleRef jarg1);

  /// <summary>
  /// Auto-rotation is a plain bool flag in both directions.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setAutoRotateToScreen")]
  public static extern void TextNode_setAutoRotateToScreen(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getAutoRotateToScreen")]
  public static extern bool TextNode_getAutoRotateToScreen(HandleRef jarg1);

  /// <summary>
  /// Layout is another int code with a matching getter.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setLayout")]
  public static extern void TextNode_setLayout(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getLayout")]
  public static extern int TextNode_getLayout(HandleRef jarg1);

  /// <summary>
  /// Draw mode is declared uint, while the other modes here are int. A C# int argument needs an
  /// explicit cast, and a negative int cast unchecked arrives as a large unsigned value.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setDrawMode")]
  public static extern void TextNode_setDrawMode(HandleRef jarg1, uint jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getDrawMode")]
  public static extern uint TextNode_getDrawMode(HandleRef jarg1);

  /// <summary>
  /// The margin is a float; the bounding box colour follows the wrapped-object pattern used for the
  /// other colours.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setBoundingBoxMargin")]
  public static extern void TextNode_setBoundingBoxMargin(HandleRef jarg1, float jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getBoundingBoxMargin")]
  public static extern float TextNode_getBoundingBoxMargin(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setBoundingBoxColor")]
  public static extern void TextNode_setBoundingBoxColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getBoundingBoxColor")]
  public static extern IntPtr TextNode_getBoundingBoxColor(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getLineCount")]
  public static extern uint TextNode_getLineCount(HandleRef jarg1);

  /// <summary>
  /// Depth writes are a plain bool flag with a getter, marshalled as 4-byte BOOL values by default.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setEnableDepthWrites")]
  public static extern void TextNode_setEnableDepthWrites(HandleRef jarg1, bool jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getEnableDepthWrites")]
  public static extern bool TextNode_getEnableDepthWrites(HandleRef jarg1);

  /// <summary>
  /// The backdrop type is an int code read back as int.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setBackdropType")]
  public static extern void TextNode_setBackdropType(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getBackdropType")]
  public static extern int TextNode_getBackdropType(HandleRef jarg1);

  /// <summary>
  /// The suffix is not the argument count: no value is overload 1, one float is overload 0 and two
  /// floats are overload 2. The two offsets are read back by separate horizontal and vertical
  /// getters.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setBackdropOffset__SWIG_0")]
  public static extern void TextNode_setBackdropOffset__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setBackdropOffset__SWIG_1")]
  public static extern void TextNode_setBackdropOffset__SWIG_1(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setBackdropOffset__SWIG_2")]
  public static extern void TextNode_setBackdropOffset__SWIG_2(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getBackdropHorizontalOffset")]
  public static extern float TextNode_getBackdropHorizontalOffset(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getBackdropVerticalOffset")]
  public static extern float TextNode_getBackdropVerticalOffset(HandleRef jarg1);

  /// <summary>
  /// The backdrop colour is set as a wrapped object and returned as a raw pointer.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setBackdropColor")]
  public static extern void TextNode_setBackdropColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getBackdropColor")]
  public static extern IntPtr TextNode_getBackdropColor(HandleRef jarg1);

  /// <summary>
  /// The gradient mode is an int code. setColorGradientCorners takes all four corners at once as
  /// wrapped objects, while each corner has its own getter.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setColorGradientMode")]
  public static extern void TextNode_setColorGradientMode(HandleRef jarg1, int jarg2);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getColorGradientMode")]
  public static extern int TextNode_getColorGradientMode(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_setColorGradientCorners")]
  public static extern void TextNode_setColorGradientCorners(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  /// <summary>
  /// Each corner getter returns a raw pointer to wrap. They are declared top-left, bottom-left,
  /// bottom-right, top-right.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getColorGradientTopLeft")]
  public static extern IntPtr TextNode_getColorGradientTopLeft(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getColorGradientBottomLeft")]
  public static extern IntPtr TextNode_getColorGradientBottomLeft(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getColorGradientBottomRight")]
  public static extern IntPtr TextNode_getColorGradientBottomRight(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getColorGradientTopRight")]
  public static extern IntPtr TextNode_getColorGradientTopRight(HandleRef jarg1);

  /// <summary>
  /// The bound comes back as a raw pointer, whose ownership is decided where it is wrapped.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_TextNode_getBound")]
  public static extern IntPtr TextNode_getBound(HandleRef jarg1);

  /// <summary>
  /// The last type declared here: an upcast, a delete, two constructors and an invalid factory,
  /// with no member entries for this type in this class.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Transform_SWIGUpcast")]
  public static extern IntPtr Transform_SWIGUpcast(IntPtr jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_delete_Transform")]
  public static extern void delete_Transform(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Transform__SWIG_0")]
  public static extern IntPtr new_Transform__SWIG_0(HandleRef jarg1);

  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_Transform_invalid")]
  public static extern IntPtr Transform_invalid();

  /// <summary>
  /// The default constructor entry, taking no arguments, like overload 1 of the other types.
  /// </summary>
  [DllImport("cwVisualDotNetRelease", EntryPoint="CSharp_new_Transform__SWIG_1")]
  public static extern IntPtr new_Transform__SWIG_1();
}

}
