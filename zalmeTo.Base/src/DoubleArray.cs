namespace zalmeTo.Base
{
    /** Convinience helper class for manipulating arrays of doubles. */
    public class DoubleArray : Array
    {
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The Array base receives the upcast pointer; this class keeps its own for DoubleArray
        /// calls.
        /// </summary>
        public DoubleArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.DoubleArray_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(DoubleArray obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~DoubleArray() {
            Dispose();
        }

        /// <summary>
        /// Same release order as Database.Dispose.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        zalraLixReleasePINVOKE.delete_DoubleArray(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public static DoubleArray invalid() {
            DoubleArray ret = new DoubleArray(zalraLixReleasePINVOKE.DoubleArray_invalid(), false);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Creates the array.
        \param initialSize Specifies the initial number of double values which can be stored.
        \param defaultValue The default value. It is set in the initial size.*/
        public DoubleArray(uint initialSize, double defaultValue) : this(zalraLixReleasePINVOKE.new_DoubleArray__SWIG_0(initialSize, defaultValue), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Creates the array.
        \param initialSize Specifies the initial number of double values which can be stored.*/
        public DoubleArray(uint initialSize) : this(zalraLixReleasePINVOKE.new_DoubleArray__SWIG_1(initialSize), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Creates the array.*/
        public DoubleArray() : this(zalraLixReleasePINVOKE.new_DoubleArray__SWIG_2(), true) {
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns a specific double value.
        \param ix Index of the double value.*/
        public double get(uint ix) {
            // An out-of-range index is handled by the native side and reported through the pending
            // exception check.
            double ret = zalraLixReleasePINVOKE.DoubleArray_get(swigCPtr, ix);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /** Set a value for the double value at <paramref name="ix"/>.
        \param ix Index of the esiried range.
        \param d The desired value.*/
        public void set(uint ix, double d) {
            zalraLixReleasePINVOKE.DoubleArray_set(swigCPtr, ix, d);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Add an element to the end of the double array.
        \param value The double value to add.*/
        public void add(double value) {
            zalraLixReleasePINVOKE.DoubleArray_add(swigCPtr, value);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** erases the array..*/
        public void clear() {
            zalraLixReleasePINVOKE.DoubleArray_clear(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Append a new value to the array.
        \param d The value.*/
        public void append(double d) {
            zalraLixReleasePINVOKE.DoubleArray_append__SWIG_0(swigCPtr, d);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Appends every value of another array. A single value uses the double overload.
        /// </summary>
        public void append(DoubleArray doubleArray) {
            // A null argument is passed as a zero pointer by getCPtr; what the native append does
            // with it is not decided here.
            zalraLixReleasePINVOKE.DoubleArray_append__SWIG_1(swigCPtr, DoubleArray.getCPtr(doubleArray));
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Makes the values equidistant.*/
        public void makeEquidistant() {
            zalraLixReleasePINVOKE.DoubleArray_makeEquidistant(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
        }

        /** Returns true if the array is empty. */ 
        public bool empty() {
            bool ret = zalraLixReleasePINVOKE.DoubleArray_empty(swigCPtr);
            if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
    }
}
