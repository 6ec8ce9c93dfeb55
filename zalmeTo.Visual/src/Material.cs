/*
 * Wraps a native material object in a managed class. Each method passes the stored native handle
 * and its arguments to a matching entry point in cwVisualDotNetReleasePINVOKE. It then checks
 * SWIGPendingException and rethrows anything the native side recorded before returning to the
 * caller. The material holds textures added at a texture unit, shaders removed or found by shader
 * type, and parameters found or removed by name, each reached through add, remove, count and find
 * calls. It also holds ambient, diffuse, specular and emission colors, shininess and a
 * MaterialVRay object. Native memory is released through Dispose, which the finalizer also calls,
 * and only wrappers built with the ownership flag set delete their pointer.
 */
namespace zalmeTo.Visual {
  using System;
  using System.Runtime.InteropServices;
  using zalmeTo.Base;

	/// <summary>
	/// Shares the RefObject base with other wrappers, so Dispose must run both the native delete
	/// here and base.Dispose for the base's own cleanup.
	/// </summary>
	public class Material : zalmeTo.Base.RefObject {
		/// <summary>
		/// A HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for
		/// the length of each native call and cannot be finalized while the call uses the pointer.
		/// Dispose sets it to a zero handle.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// The base receives the value Material_SWIGUpcast returns for cPtr, while swigCPtr keeps
		/// cPtr itself, so the two handles may differ. cMemoryOwn decides whether Dispose deletes
		/// the native object.
		/// </summary>
		public Material(IntPtr cPtr, bool cMemoryOwn) : base (cwVisualDotNetReleasePINVOKE.Material_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Lets other wrappers pass a Material to native calls. A null argument becomes a zero
		/// handle instead of a NullReferenceException, and what the native side does with it is up
		/// to that side.
		/// </summary>
		public static HandleRef getCPtr(Material obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Runs Dispose on the finalizer thread when a wrapper was never disposed explicitly.
		/// Dispose then suppresses further finalization.
		/// </summary>
		~Material() {
			Dispose();
		}

		/// <summary>
		/// Safe to call more than once. The first call deletes an owned native object and zeroes
		/// the handle, and later calls skip the native part but still reach base.Dispose.
		/// </summary>
		public override void Dispose() {
			
			// Locking on the wrapper serializes an explicit Dispose with another explicit Dispose
			// on a different thread, so the ownership check and the delete happen once.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						// Ownership is cleared before delete_Material so that no later path
						// through Dispose can delete the same pointer a second time.
						swigCMemOwn = false;
						cwVisualDotNetReleasePINVOKE.delete_Material(swigCPtr);
					}
					// The handle is zeroed whether or not this wrapper owned the object, so a
					// wrapper that did not own it also stops pointing at it after Dispose.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Once Dispose has run, the finalizer has nothing left to do, so it is removed
				// from the finalization queue.
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// Creates a new owned native material from a Referenced object; a null referenced becomes
		/// a zero handle through getCPtr. The pending-exception check runs after the chained
		/// constructor, so if it throws, the wrapper already holds an owned pointer and its
		/// finalizer can still release it.
		/// </summary>
		public Material(zalmeTo.Base.Referenced referenced) : this(cwVisualDotNetReleasePINVOKE.new_Material__SWIG_0(zalmeTo.Base.Referenced.getCPtr(referenced)), true) {
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		public static Material invalid() {
			// Wrapped with cMemoryOwn false, so disposing the returned object zeroes its handle
			// but never deletes the native material behind it.
			Material ret = new Material(cwVisualDotNetReleasePINVOKE.Material_invalid(), false);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Creates an empty native material owned by this wrapper; the same pending-exception
		/// behavior as the other constructor applies.
		/// </summary>
		public Material() : this(cwVisualDotNetReleasePINVOKE.new_Material__SWIG_1(), true) {
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A null node is passed as a zero handle. Any failure recorded by the native call surfaces
		/// here as the retrieved exception.
		/// </summary>
		public void applyTo(Node node) {
			cwVisualDotNetReleasePINVOKE.Material_applyTo(swigCPtr, Node.getCPtr(node));
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Hands an existing texture wrapper's pointer to the native material at the given unit and
		/// returns the native result unchanged.
		/// </summary>
		public bool addMaterialTexture(MaterialTexture materialTexture, int textureUnit) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_addMaterialTexture(swigCPtr, MaterialTexture.getCPtr(materialTexture), textureUnit);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialTexture2D addNewMaterialTexture2D(int textureUnit) {
			// The returned MaterialTexture2D is built with ownership set, so disposing it runs its
			// own release path for the pointer the native call returned.
			MaterialTexture2D ret = new MaterialTexture2D(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialTexture2D(swigCPtr, textureUnit), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Removes by texture unit; the overload below removes by object identity through its
		/// handle. Both return the native bool as is.
		/// </summary>
		public bool removeMaterialTexture(int textureUnit) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_removeMaterialTexture__SWIG_0(swigCPtr, textureUnit);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool removeMaterialTexture(MaterialTexture materialTexture) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_removeMaterialTexture__SWIG_1(swigCPtr, MaterialTexture.getCPtr(materialTexture));
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returned as an unsigned count straight from the native side, so an empty material gives
		/// 0.
		/// </summary>
		public uint getNumMaterialTextures() {
			uint ret = cwVisualDotNetReleasePINVOKE.Material_getNumMaterialTextures(swigCPtr);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Private, and the MaterialTextureMap it builds owns the returned pointer, so a caller
		/// inside this class should dispose it.
		/// </summary>
		private MaterialTextureMap getMaterialTexturesMapInternal() {
			MaterialTextureMap ret = new MaterialTextureMap(cwVisualDotNetReleasePINVOKE.Material_getMaterialTexturesMapInternal(swigCPtr), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialTexture findMaterialTexture(int textureMapId) {
			// The result is always a new MaterialTexture object and never null; when the native
			// side returns a zero pointer, the wrapper simply holds a zero handle. Callers cannot
			// test for "not found" with a null check on the reference.
			MaterialTexture ret = new MaterialTexture(cwVisualDotNetReleasePINVOKE.Material_findMaterialTexture(swigCPtr, textureMapId), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passes the shader wrapper's handle, or a zero handle for null, and returns whatever the
		/// native add reports.
		/// </summary>
		public bool addMaterialShader(MaterialShader materialShader) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_addMaterialShader(swigCPtr, MaterialShader.getCPtr(materialShader));
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Removes by shader type; the next overload removes a specific MaterialShader through its
		/// handle.
		/// </summary>
		public bool removeMaterialShader(int shaderType) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_removeMaterialShader__SWIG_0(swigCPtr, shaderType);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool removeMaterialShader(MaterialShader materialShader) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_removeMaterialShader__SWIG_1(swigCPtr, MaterialShader.getCPtr(materialShader));
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Unsigned count of shaders held by the native material.
		/// </summary>
		public uint getNumMaterialShaders() {
			uint ret = cwVisualDotNetReleasePINVOKE.Material_getNumMaterialShaders(swigCPtr);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Private; like the texture map getter, the returned map wrapper owns its pointer.
		/// </summary>
		private MaterialShaderMap getMaterialShaderMapInternal() {
			MaterialShaderMap ret = new MaterialShaderMap(cwVisualDotNetReleasePINVOKE.Material_getMaterialShaderMapInternal(swigCPtr), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialShader findMaterialShader(int shaderType) {
			// Always returns a new, owning MaterialShader, never null, even when the native lookup
			// yields a zero pointer.
			MaterialShader ret = new MaterialShader(cwVisualDotNetReleasePINVOKE.Material_findMaterialShader(swigCPtr, shaderType), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Adds a parameter object under the given name. The string is marshalled by the interop
		/// layer and the bool result comes unchanged from the native side.
		/// </summary>
		public bool addMaterialParameter(string name, MaterialParameter materialParameter) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_addMaterialParameter(swigCPtr, name, MaterialParameter.getCPtr(materialParameter));
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// This and the overloads that follow each map to their own native entry point, chosen by
		/// C# overload resolution from the argument types and count. Each returns an owning
		/// MaterialParameter wrapper.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_0(swigCPtr, name), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Integer literals bind here rather than to the uint form: addNewMaterialParameter("n", 1)
		/// calls this overload, while addNewMaterialParameter("n", 1u) reaches the uint overload.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, int i) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_1(swigCPtr, name, i), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Two, three or four ints select the two-, three- and four-component integer entry points
		/// in turn, for example ("n", 1, 2, 3) reaches the three-int call.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, int iVecX, int iVecY) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_2(swigCPtr, name, iVecX, iVecY), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, int iVecX, int iVecY, int iVecZ) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_3(swigCPtr, name, iVecX, iVecY, iVecZ), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, int iVecX, int iVecY, int iVecZ, int iVecW) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_4(swigCPtr, name, iVecX, iVecY, iVecZ, iVecW), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Reached only with uint arguments. Mixing an int and a uint variable, as in ("n", 1,
		/// someUint), resolves to no uint overload, because an int variable does not convert
		/// implicitly to uint.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, uint ui) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_5(swigCPtr, name, ui), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, uint uiVecX, uint uiVecY) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_6(swigCPtr, name, uiVecX, uiVecY), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, uint uiVecX, uint uiVecY, uint uiVecZ) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_7(swigCPtr, name, uiVecX, uiVecY, uiVecZ), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, uint uiVecX, uint uiVecY, uint uiVecZ, uint uiVecW) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_8(swigCPtr, name, uiVecX, uiVecY, uiVecZ, uiVecW), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// A float literal needs the f suffix to land here: ("n", 0.5f) selects this overload,
		/// while ("n", 0.5) selects the double overload further down.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, float f) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_9(swigCPtr, name, f), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The two-, three- and four-float overloads follow the same pattern as the integer ones,
		/// with one native entry point per component count.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, float fVecX, float fVecY) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_10(swigCPtr, name, fVecX, fVecY), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, float fVecX, float fVecY, float fVecZ) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_11(swigCPtr, name, fVecX, fVecY, fVecZ), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, float fVecX, float fVecY, float fVecZ, float fVecW) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_12(swigCPtr, name, fVecX, fVecY, fVecZ, fVecW), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Unsuffixed decimal literals bind to the double overloads, and so do mixed float and
		/// double arguments, since a float converts implicitly to double.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, double d) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_13(swigCPtr, name, d), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, double dVecX, double dVecY) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_14(swigCPtr, name, dVecX, dVecY), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, double dVecX, double dVecY, double dVecZ) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_15(swigCPtr, name, dVecX, dVecY, dVecZ), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, double dVecX, double dVecY, double dVecZ, double dVecW) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_16(swigCPtr, name, dVecX, dVecY, dVecZ, dVecW), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The bool overloads accept only bool arguments; ints are not converted, so ("n", 1) never
		/// reaches them.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, bool b) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_17(swigCPtr, name, b), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, bool bVecX, bool bVecY) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_18(swigCPtr, name, bVecX, bVecY), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, bool bVecX, bool bVecY, bool bVecZ) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_19(swigCPtr, name, bVecX, bVecY, bVecZ), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter addNewMaterialParameter(string name, bool bVecX, bool bVecY, bool bVecZ, bool bVecW) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_20(swigCPtr, name, bVecX, bVecY, bVecZ, bVecW), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// The two int counts and the float array are handed to native code as they are. This
		/// wrapper does not compare the array length with m or n.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, int m, int n, float[] elements) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_21(swigCPtr, name, m, n, elements), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Same as the float form, but with a double array, which selects a different native entry
		/// point.
		/// </summary>
		public MaterialParameter addNewMaterialParameter(string name, int m, int n, double[] elements) {
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_addNewMaterialParameter__SWIG_22(swigCPtr, name, m, n, elements), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Removes by name; the overload below removes by the parameter object's handle, with null
		/// becoming a zero handle.
		/// </summary>
		public bool removeMaterialParameter(string name) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_removeMaterialParameter__SWIG_0(swigCPtr, name);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool removeMaterialParameter(MaterialParameter materialParameter) {
			bool ret = cwVisualDotNetReleasePINVOKE.Material_removeMaterialParameter__SWIG_1(swigCPtr, MaterialParameter.getCPtr(materialParameter));
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Unsigned count of parameters held by the native material.
		/// </summary>
		public uint getNumMaterialParameters() {
			uint ret = cwVisualDotNetReleasePINVOKE.Material_getNumMaterialParameters(swigCPtr);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Private; the map wrapper is created with ownership set, like the texture and shader map
		/// getters.
		/// </summary>
		private MaterialParameterMap getMaterialParameterMapInternal() {
			MaterialParameterMap ret = new MaterialParameterMap(cwVisualDotNetReleasePINVOKE.Material_getMaterialParameterMapInternal(swigCPtr), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public MaterialParameter findMaterialParameter(string name) {
			// Never returns null. An unknown name still yields an owning MaterialParameter, which
			// holds a zero handle if the native side returned no pointer.
			MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.Material_findMaterialParameter(swigCPtr, name), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// All four components are written by the native call through out parameters, in r, g, b, a
		/// order. The pending-exception check runs only after they are assigned.
		/// </summary>
		public void getAmbient(out float r, out float g, out float b, out float a) {
			cwVisualDotNetReleasePINVOKE.Material_getAmbient(swigCPtr, out r, out g, out b, out a);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Values go to native code unchanged; no clamping to any range happens in this wrapper.
		/// </summary>
		public void setAmbient(float r, float g, float b, float a) {
			cwVisualDotNetReleasePINVOKE.Material_setAmbient(swigCPtr, r, g, b, a);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same out-parameter pattern as getAmbient, for the diffuse color.
		/// </summary>
		public void getDiffuse(out float r, out float g, out float b, out float a) {
			cwVisualDotNetReleasePINVOKE.Material_getDiffuse(swigCPtr, out r, out g, out b, out a);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unclamped, like setAmbient.
		/// </summary>
		public void setDiffuse(float r, float g, float b, float a) {
			cwVisualDotNetReleasePINVOKE.Material_setDiffuse(swigCPtr, r, g, b, a);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same out-parameter pattern as getAmbient, for the specular color.
		/// </summary>
		public void getSpecular(out float r, out float g, out float b, out float a) {
			cwVisualDotNetReleasePINVOKE.Material_getSpecular(swigCPtr, out r, out g, out b, out a);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unclamped, like setAmbient.
		/// </summary>
		public void setSpecular(float r, float g, float b, float a) {
			cwVisualDotNetReleasePINVOKE.Material_setSpecular(swigCPtr, r, g, b, a);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same out-parameter pattern as getAmbient, for the emission color.
		/// </summary>
		public void getEmission(out float r, out float g, out float b, out float a) {
			cwVisualDotNetReleasePINVOKE.Material_getEmission(swigCPtr, out r, out g, out b, out a);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Unclamped, like setAmbient.
		/// </summary>
		public void setEmission(float r, float g, float b, float a) {
			cwVisualDotNetReleasePINVOKE.Material_setEmission(swigCPtr, r, g, b, a);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Read directly from the native material with no caching, so it reflects the latest
		/// setShininess.
		/// </summary>
		public float getShininess() {
			float ret = cwVisualDotNetReleasePINVOKE.Material_getShininess(swigCPtr);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Passed through without range checks.
		/// </summary>
		public void setShininess(float shininess) {
			cwVisualDotNetReleasePINVOKE.Material_setShininess(swigCPtr, shininess);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}

		public MaterialVRay getMaterialVRay() {
			// Each call returns a fresh owning MaterialVRay wrapper around the returned pointer,
			// so two calls give two separate wrapper objects.
			MaterialVRay ret = new MaterialVRay(cwVisualDotNetReleasePINVOKE.Material_getMaterialVRay(swigCPtr), true);
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void setMaterialVRay(MaterialVRay materialVRay) {
			// A null argument becomes a zero handle through MaterialVRay.getCPtr. The caller's
			// wrapper keeps its own ownership flag, since this call does not change it.
			cwVisualDotNetReleasePINVOKE.Material_setMaterialVRay(swigCPtr, MaterialVRay.getCPtr(materialVRay));
			if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
		}
	}
  
}
