/*
 * Wraps a native string object in a managed class that holds its pointer in a HandleRef and sends
 * each native operation through the zalraLixReleasePINVOKE interop class. Each wrapper method
 * makes one native call, then checks SWIGPendingException and rethrows any exception queued by the
 * native side, so a native failure shows up as a managed throw right after that call. Results that
 * are native objects come back as new wrappers, and each wrapper's ownership flag decides whether
 * Dispose deletes the native memory. Conversion to and from .NET strings goes through UTF-8 bytes
 * carried in a ByteArray, and equality and hashing both compare those decoded strings.
 */
using System;
using System.Text;

namespace zalmeTo.Base
{
    public class CwString : CwObject
    {
        /// <summary>
        /// Handle to the native CwString. Dispose zeroes it, so a later Dispose skips the native
        /// delete. The HandleRef also keeps this wrapper reachable while a native call is using the
        /// pointer.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;

        /// <summary>
        /// The base class gets the pointer converted by CwString_SWIGUpcast, while this class keeps
        /// the unconverted pointer for its own calls. cMemoryOwn says whether this wrapper must
        /// delete the native object.
        /// </summary>
        public CwString(global::System.IntPtr cPtr, bool cMemoryOwn) : base(zalraLixReleasePINVOKE.CwString_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass a CwString to native code. A null argument becomes a zero
        /// handle, so native code receives a null pointer instead of a managed
        /// NullReferenceException being thrown here.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(CwString obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Finalizer path: runs the same Dispose logic for a wrapper that was never disposed
        /// explicitly.
        /// </summary>
        ~CwString() {
            Dispose();
        }

        /// <summary>
        /// Locks the wrapper so two concurrent Dispose calls cannot both delete the native string.
        /// Ownership is cleared before delete_CwString runs and the handle is zeroed afterwards. A
        /// second call then finds a zero handle and only repeats SuppressFinalize and base.Dispose.
        /// A wrapper that does not own its object just drops the handle without deleting anything.
        /// </summary>
        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        zalraLixReleasePINVOKE.delete_CwString(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
	    /// <summary>
	    /// Lets a .NET string stand wherever a CwString is expected, for instance as an argument to
	    /// replace or arg. Each conversion builds a new owned native string through FromCSharp.
	    /// </summary>
	    public static implicit operator CwString(String i) 
        {
            return CwString.FromCSharp(i);
        }

        /// <summary>
        /// Converts back by decoding the native bytes as UTF-8, so non-ASCII text survives a round
        /// trip.
        /// </summary>
        public static implicit operator String(CwString str)
        {
            return str.ToString();
        }

		/// <summary>
		/// Encodes the text as UTF-8, copies it byte by byte into a ByteArray, then builds the
		/// native string from those bytes. For "ab", the bytes 0x61 and 0x62 are appended in that
		/// order, and fromByteArray returns a new owned CwString.
		/// </summary>
		public static CwString FromCSharp(String str)
		{
            byte[] b = UTF8Encoding.UTF8.GetBytes(str);

            ByteArray a = new ByteArray();
            foreach (byte c in b)
            {
                a.append(c);
            }

            return fromByteArray(a);
		}

        /// <summary>
        /// Reads the native contents through toByteArray and decodes them as UTF-8. The using
        /// declaration disposes the temporary ByteArray when the method returns, which is after
        /// ToArray has produced the managed array.
        /// </summary>
        public override String ToString()
        {
            using ByteArray a = this.toByteArray();
            byte[] b = a.ToArray();

            return System.Text.UTF8Encoding.UTF8.GetString(b);
        }

        /// <summary>
        /// Hashes the decoded .NET string, so two wrappers that Equals treats as equal also get the
        /// same hash code. Each call crosses into native code to read the bytes.
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Compares decoded text, not native pointers, so two distinct native strings with the same
        /// contents are equal. Any argument that is not a CwString, including a .NET string or
        /// null, gives false, because implicit conversions do not apply to the is test.
        /// </summary>
        public override bool Equals(Object o)
        {
            if (o is CwString)
            {
                CwString right = o as CwString;

                return right.ToString() == this.ToString();
            }

            return false;
        }
      
    /// <summary>
    /// Each constructor overload asks native code for a new string built from its argument and
    /// takes ownership of it. The pending-exception check after the chained constructor turns a
    /// native failure into a managed throw.
    /// </summary>
    public CwString() : this(zalraLixReleasePINVOKE.new_CwString__SWIG_0(), true) {
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    public CwString(String arg0) : this(zalraLixReleasePINVOKE.new_CwString__SWIG_1(arg0), true) {
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    /// <summary>
    /// For the int, double and bool overloads, native code decides how the value is rendered as
    /// text; nothing on the managed side formats it.
    /// </summary>
    public CwString(int ival) : this(zalraLixReleasePINVOKE.new_CwString__SWIG_2(ival), true) {
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    public CwString(double dval) : this(zalraLixReleasePINVOKE.new_CwString__SWIG_3(dval), true) {
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    public CwString(bool bval) : this(zalraLixReleasePINVOKE.new_CwString__SWIG_4(bval), true) {
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    /// <summary>
    /// Returns the count reported by the native size call as a uint; native code defines what that
    /// count measures.
    /// </summary>
    public uint size() {
    uint ret = zalraLixReleasePINVOKE.CwString_size(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public bool empty() {
    bool ret = zalraLixReleasePINVOKE.CwString_empty(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Works on this native object through the same handle; the wrapper keeps its pointer
    /// unchanged.
    /// </summary>
    public void resize(uint newSize) {
      zalraLixReleasePINVOKE.CwString_resize(swigCPtr, newSize);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    /// <summary>
    /// The interop layer marshals the native text back as a .NET string. ToString instead decodes
    /// the bytes as UTF-8 itself.
    /// </summary>
    public String c_str() {
    String ret = zalraLixReleasePINVOKE.CwString_c_str(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// The result is wrapped with ownership false, so disposing it never deletes the native object
    /// it points to; native code keeps control of that object's lifetime. getCPtr passes null
    /// arguments as zero handles.
    /// </summary>
    public CwString replace(CwString subString2Replace, CwString newValue) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_replace(swigCPtr, CwString.getCPtr(subString2Replace), CwString.getCPtr(newValue)), false);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Static and takes a .NET string, so the check runs on text passed through the interop layer,
    /// not on a CwString instance.
    /// </summary>
    public static bool isNullOrEmpty(String str) {
    bool ret = zalraLixReleasePINVOKE.CwString_isNullOrEmpty(str);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Returns a new wrapper that owns its native result.
    /// </summary>
    public CwString toUtf8() {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_toUtf8(swigCPtr), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// The caller owns the returned ByteArray and should dispose it, as ToString does with its
    /// using declaration.
    /// </summary>
    public ByteArray toByteArray() {
        ByteArray ret = new ByteArray(zalraLixReleasePINVOKE.CwString_toByteArray(swigCPtr), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// startsWith, endsWith and contains each pass the argument's handle through getCPtr, so a null
    /// argument reaches native code as a null pointer.
    /// </summary>
    public bool startsWith(CwString str) {
    bool ret = zalraLixReleasePINVOKE.CwString_startsWith(swigCPtr, CwString.getCPtr(str));
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public bool endsWith(CwString str) {
    bool ret = zalraLixReleasePINVOKE.CwString_endsWith(swigCPtr, CwString.getCPtr(str));
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public bool contains(CwString str) {
    bool ret = zalraLixReleasePINVOKE.CwString_contains(swigCPtr, CwString.getCPtr(str));
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// toLower and toUpper each return a new owned wrapper.
    /// </summary>
    public CwString toLower() {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_toLower(swigCPtr), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString toUpper() {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_toUpper(swigCPtr), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// The two fromUtf8 overloads differ in input: one takes marshalled .NET text and the other a
    /// ByteArray handle. Both return an owned wrapper.
    /// </summary>
    public static CwString fromUtf8(String str) {
      CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_fromUtf8__SWIG_0(str), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public static CwString fromUtf8(ByteArray str) {
      CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_fromUtf8__SWIG_1(ByteArray.getCPtr(str)), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Both split overloads return an owned StringList. Native code decides which separator the
    /// parameterless overload uses.
    /// </summary>
    public StringList split(char delimiter) {
        StringList ret = new StringList(zalraLixReleasePINVOKE.CwString_split__SWIG_0(swigCPtr, delimiter), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public StringList split() {
        StringList ret = new StringList(zalraLixReleasePINVOKE.CwString_split__SWIG_1(swigCPtr), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// The trim family runs on this instance and returns nothing, so any change lands on this
    /// object's native string. The overloads with a string pass the characters to strip; the
    /// parameterless ones leave that choice to native code.
    /// </summary>
    public void trim(String c) {
      zalraLixReleasePINVOKE.CwString_trim__SWIG_0(swigCPtr, c);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    public void trim() {
      zalraLixReleasePINVOKE.CwString_trim__SWIG_1(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    public void trimLeft(String c) {
      zalraLixReleasePINVOKE.CwString_trimLeft__SWIG_0(swigCPtr, c);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    public void trimLeft() {
      zalraLixReleasePINVOKE.CwString_trimLeft__SWIG_1(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    public void trimRight(String c) {
      zalraLixReleasePINVOKE.CwString_trimRight__SWIG_0(swigCPtr, c);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    public void trimRight() {
      zalraLixReleasePINVOKE.CwString_trimRight__SWIG_1(swigCPtr);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    /// <summary>
    /// Each arg overload returns a new owned CwString. The argument's static type picks the C#
    /// overload, and each overload calls its own native entry point. For example, arg(5) binds to
    /// the int overload and calls CwString_arg__SWIG_2, while a long argument calls
    /// CwString_arg__SWIG_0. A .NET string converts implicitly to CwString and reaches the CwString
    /// overload.
    /// </summary>
    public CwString arg(long a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_0(swigCPtr, a), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString arg(ulong a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_1(swigCPtr, a), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString arg(int a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_2(swigCPtr, a), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString arg(uint a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_3(swigCPtr, a), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString arg(short a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_4(swigCPtr, a), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString arg(ushort a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_5(swigCPtr, a), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// precision is forwarded unchanged; native code decides how it shapes the text.
    /// </summary>
    public CwString arg(double a, int precision) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_6(swigCPtr, a, precision), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString arg(double a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_7(swigCPtr, a), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString arg(char a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_8(swigCPtr, a), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// The argument goes through getCPtr, so null is sent as a zero handle.
    /// </summary>
    public CwString arg(CwString a) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_arg__SWIG_9(swigCPtr, CwString.getCPtr(a)), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Builds from an opaque std::string handle and owns the new native string.
    /// </summary>
    public CwString(SWIGTYPE_p_std__string s) : this(zalraLixReleasePINVOKE.new_CwString__SWIG_5(SWIGTYPE_p_std__string.getCPtr(s)), true) {
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    /// <summary>
    /// asStdString returns a wrapper that does not own its object. toStdString returns one that
    /// deletes its native object on Dispose.
    /// </summary>
    public SWIGTYPE_p_std__string asStdString() {
        SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(zalraLixReleasePINVOKE.CwString_asStdString(swigCPtr), false);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public SWIGTYPE_p_std__string toStdString() {
        SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(zalraLixReleasePINVOKE.CwString_toStdString(swigCPtr), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// The instance toHex returns a new owned string. The static overload instead writes into dest,
    /// passed by handle, from a raw byte pointer and a length.
    /// </summary>
    public CwString toHex() {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_toHex__SWIG_0(swigCPtr), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Returns nothing, so the caller reads the result from the dest it supplied.
    /// </summary>
    public static void toHex(CwString dest, SWIGTYPE_p_unsigned_char data, uint len) {
      zalraLixReleasePINVOKE.CwString_toHex__SWIG_1(CwString.getCPtr(dest), SWIGTYPE_p_unsigned_char.getCPtr(data), len);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    /// <summary>
    /// toEncryptedString and toDecryptedString both take aad and return owned results. The managed
    /// side only passes handles and leaves all the processing to native code.
    /// </summary>
    public CwString toEncryptedString(CwString aad) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_toEncryptedString(swigCPtr, CwString.getCPtr(aad)), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    public CwString toDecryptedString(CwString aad) {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_toDecryptedString(swigCPtr, CwString.getCPtr(aad)), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Static: src goes in by handle and a new owned string comes back.
    /// </summary>
    public static CwString fromHex(CwString src) {
      CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_fromHex(CwString.getCPtr(src)), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// FromCSharp uses this. It passes the ByteArray by handle, and the returned wrapper owns the
    /// new native string.
    /// </summary>
    public static CwString fromByteArray(ByteArray ba) {
      CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_fromByteArray(ByteArray.getCPtr(ba)), true);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Static: the caller-supplied str is passed by handle and the method returns nothing, so any
    /// result lands in that object, which the caller keeps owning.
    /// </summary>
    public static void loadFromFile(String filePath, CwString str) {
      zalraLixReleasePINVOKE.CwString_loadFromFile(filePath, CwString.getCPtr(str));
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    /// <summary>
    /// Passes the path as a marshalled .NET string along with this object's handle.
    /// </summary>
    public void saveToFile(String filePath) {
      zalraLixReleasePINVOKE.CwString_saveToFile(swigCPtr, filePath);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
  }
    /// <summary>
    /// Wrapped with ownership false, so disposing the returned wrapper leaves the native object
    /// intact.
    /// </summary>
    public static CwString emptyString() {
        CwString ret = new CwString(zalraLixReleasePINVOKE.CwString_emptyString(), false);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }
    /// <summary>
    /// Returns the native match result as an int rather than a bool; native code sets what its
    /// values mean.
    /// </summary>
    public int wildcardMatch(String wild) {
    int ret = zalraLixReleasePINVOKE.CwString_wildcardMatch(swigCPtr, wild);
      if (zalraLixReleasePINVOKE.SWIGPendingException.Pending)
      {
          throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
      }
      return ret;
  }

    }
}
