/*
 * Wraps a native enumeration constraint behind a handle. Each method passes the stored pointer to
 * a native entry point, then rethrows any exception the native side queued on this thread during
 * that call. Dispose, whether called directly or from the finalizer, deletes the native object
 * only while the ownership flag given at construction is still set.
 */
namespace zalmeTo.Base
{
    /** This constraint contains a value and a set of enumerations 
    which describe valid entries. */
    public class EnumerationConstraint : Constraint
    {
        /// <summary>
        /// The native pointer as this class's type; the base class keeps its own upcast view of the
        /// same object.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base receives the upcast pointer, which can differ in address from cPtr for a native
        /// class with several bases, so both views are kept.
        /// </summary>
        public EnumerationConstraint(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.EnumerationConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(EnumerationConstraint obj) {
            // A null wrapper yields a zero handle, which native code receives as a null pointer.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~EnumerationConstraint() {
            Dispose();
        }

        public override void Dispose() {
            // The ownership flag is cleared before the delete and the handle is zeroed, so a
            // second call, such as the finalizer after an explicit Dispose, skips the native
            // delete.
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        zalraLixReleasePINVOKE.delete_EnumerationConstraint(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public static EnumerationConstraint invalid() {
            // Passing false as owner means disposing the returned wrapper never deletes the native
            // object.
            EnumerationConstraint ret = new EnumerationConstraint(zalraLixReleasePINVOKE.EnumerationConstraint_invalid(), false);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Creates an empty enumeration constraint. */ 
        public EnumerationConstraint() : this(zalraLixReleasePINVOKE.new_EnumerationConstraint(), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Get the number of enumerval instances contained in the 
        enumeration constraint.*/ 
        public uint getNumEnumerations() {
            uint ret = zalraLixReleasePINVOKE.EnumerationConstraint_getNumEnumerations(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Get a specific enumeration instance. 
        \param i Specifies the index of the searched enumeration by its number.*/ 
        public Enumeration getEnumeration(uint i) {
            // The wrapper is built with the ownership flag set, the flag that makes these Dispose
            // methods delete their native object.
            Enumeration ret = new Enumeration(zalraLixReleasePINVOKE.EnumerationConstraint_getEnumeration(swigCPtr, i), true);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Registers a callback. */ 
        public void registerCallback(EnumerationConstraintCallback callback) {
            // A null callback reaches native code as a zero handle.
            zalraLixReleasePINVOKE.EnumerationConstraint_registerCallback(swigCPtr, EnumerationConstraintCallback.getCPtr(callback));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Removes a registered callback. */ 
        public void unregisterCallback(EnumerationConstraintCallback callback) {
            zalraLixReleasePINVOKE.EnumerationConstraint_unregisterCallback(swigCPtr, EnumerationConstraintCallback.getCPtr(callback));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
