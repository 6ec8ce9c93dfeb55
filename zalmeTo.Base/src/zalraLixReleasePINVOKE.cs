/*
 * Binds managed static methods to exports of the native library zalraLixRelease, one DllImport per
 * export, with the export named explicitly in EntryPoint, so a call goes straight into native code
 * with only argument marshalling in between. Native objects travel as pointers: constructors and
 * factory-style entry points return an IntPtr, and operations take the object as a HandleRef,
 * which keeps the managed wrapper holding that pointer reachable until the call returns. The
 * callback types receive managed delegates through their director_connect entry points so that
 * native code can call back into managed code. The static fields declared here are two helpers
 * created by static initializers. The runtime resolves the library and each export at the first
 * call, so a missing library or export fails at that call, not when the class loads.
 */
using System;
using System.Runtime.InteropServices;

namespace zalmeTo.Base {

partial class zalraLixReleasePINVOKE {

  /// <summary>
  /// Constructed once by the static initializer and then held for as long as the class is loaded.
  /// Being protected static, it is reachable from every other part of this partial class and from
  /// derived classes. The static reference is what keeps the instance from being collected, so if
  /// its constructor hands native code any delegates or handles, the object that owns them stays
  /// alive.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// A second process-wide helper, created and kept alive the same way as the one above. Static
  /// field initializers in one declaration run in textual order, so this one is constructed after
  /// the exception helper.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();
  
  
  /// <summary>
  /// Takes the object only as a HandleRef, so the wrapper that owns the pointer cannot be finalized
  /// while native code is still running. This is paired by name with the constructors, and once it
  /// has returned, the wrapper's pointer should be cleared before any other call could pass it
  /// again.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_CwObject")]
  public static extern void delete_CwObject(HandleRef jarg1);

  /// <summary>
  /// Returns a 64-bit unsigned value, which the marshaller passes through unchanged. Storing it in
  /// a long needs an unchecked cast, which maps values above long.MaxValue to negatives:
  /// 18446744073709551615 becomes -1. Keeping the ulong as it is avoids that wherever ids are
  /// compared or used as keys.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwObject_getUniqueId")]
  public static extern ulong CwObject_getUniqueId(HandleRef jarg1);

  /// <summary>
  /// Takes no object and returns a plain int, so it can be called before any wrapper exists. Each
  /// call is a full native transition, so code that needs the value often can read it once and keep
  /// it.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_VELVATIX_CWSTRING_H_get")]
  public static extern int VELVATIX_CWSTRING_H_get();

  /// <summary>
  /// The numbered suffixes only separate the native exports of one constructor: managed code
  /// chooses a constructor by name, never by argument type. The IntPtr that comes back is a bare
  /// address that this class does not record, so the caller alone must put it in a wrapper that
  /// later reaches delete_CwString.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwString__SWIG_0")]
  public static extern IntPtr new_CwString__SWIG_0();

  /// <summary>
  /// The marshaller copies the string into a null-terminated buffer in the platform's default ANSI
  /// encoding (the system code page on Windows, UTF-8 elsewhere) and frees that buffer once the
  /// call returns, so native code cannot keep the pointer. A null string arrives as a null pointer.
  /// An embedded zero character cuts the text short: "ab" followed by a zero and "cd" arrives as
  /// just "ab".
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwString__SWIG_1")]
  public static extern IntPtr new_CwString__SWIG_1(string jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwString__SWIG_2")]
  public static extern IntPtr new_CwString__SWIG_2(int jarg1);

  /// <summary>
  /// Unlike a C# overload set, these constructors share no name, so the compiler never picks
  /// between them. Passing the int 5 here widens it to 5.0 and runs the double-taking export, while
  /// new_CwString__SWIG_2 would receive 5 as an int.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwString__SWIG_3")]
  public static extern IntPtr new_CwString__SWIG_3(double jarg1);

  /// <summary>
  /// By default a C# bool is marshalled as a 4-byte Win32 BOOL, so true crosses as 1 and false as 0
  /// in an int-sized slot. The native export has to read a 4-byte value, not a single byte.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwString__SWIG_4")]
  public static extern IntPtr new_CwString__SWIG_4(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_CwString")]
  public static extern void delete_CwString(HandleRef jarg1);

  /// <summary>
  /// Returns a 32-bit unsigned count. Converting it to int for .NET indexing wraps once it exceeds
  /// int.MaxValue under unchecked arithmetic, for instance (int)3000000000u is -1294967296, and
  /// throws OverflowException in a checked context. Loops over the result are simplest with a uint
  /// counter.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_size")]
  public static extern uint CwString_size(HandleRef jarg1);

  /// <summary>
  /// Native code returns an int-sized BOOL that the marshaller turns into a C# bool: zero becomes
  /// false, and any nonzero value, not only 1, becomes true.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_empty")]
  public static extern bool CwString_empty(HandleRef jarg1);

  /// <summary>
  /// The new size is a uint, so a negative int from managed code has to be cast first. Unchecked,
  /// (uint)-1 becomes 4294967295 and is sent as that size, while a checked cast throws before the
  /// call is made.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_resize")]
  public static extern void CwString_resize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// For a string return, the marshaller copies the native characters into a new managed string and
  /// then frees the native buffer with CoTaskMemFree. The export therefore has to hand back memory
  /// that may be freed that way. The caller gets an independent copy, so later changes to the
  /// native object do not reach it.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_c_str")]
  public static extern string CwString_c_str(HandleRef jarg1);

  /// <summary>
  /// All three wrappers stay reachable for the whole call through their HandleRefs. Nothing in the
  /// signature ties the returned IntPtr to jarg1's handle, so the result needs its own wrapper and
  /// must not be assumed to alias the object that was passed in.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_replace")]
  public static extern IntPtr CwString_replace(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The subject is a managed string rather than a HandleRef, so this test runs without creating
  /// any native string object. A null argument is sent as a null pointer and an empty one as a
  /// pointer to a lone terminator, which lets native code tell the two apart.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_isNullOrEmpty")]
  public static extern bool CwString_isNullOrEmpty(string jarg1);

  /// <summary>
  /// Returns a pointer, not a managed byte array, so this call copies no bytes into managed memory.
  /// Reading the contents takes further native calls or an explicit copy, such as Marshal.Copy with
  /// a length known from elsewhere.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toUtf8")]
  public static extern IntPtr CwString_toUtf8(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toByteArray")]
  public static extern IntPtr CwString_toByteArray(HandleRef jarg1);

  /// <summary>
  /// Both operands are wrappers, so testing against a literal means first building a native string
  /// for it, for example with new_CwString__SWIG_1, and deleting that string afterwards. The
  /// HandleRef on jarg2 keeps the temporary's wrapper alive through the call even when it is held
  /// only in a local variable.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_startsWith")]
  public static extern bool CwString_startsWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_endsWith")]
  public static extern bool CwString_endsWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_contains")]
  public static extern bool CwString_contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toLower")]
  public static extern IntPtr CwString_toLower(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toUpper")]
  public static extern IntPtr CwString_toUpper(HandleRef jarg1);

  /// <summary>
  /// The marshaller has already converted this string to the default ANSI encoding. On Windows that
  /// is the system code page, where characters the page lacks are replaced by best-fit matches or
  /// '?' before native code sees them. The HandleRef overload below takes an existing native object
  /// instead, so no such conversion happens on the managed side.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_fromUtf8__SWIG_0")]
  public static extern IntPtr CwString_fromUtf8__SWIG_0(string jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_fromUtf8__SWIG_1")]
  public static extern IntPtr CwString_fromUtf8__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Under the default ANSI setting, the separator char is marshalled as a single byte. ',' (0x2C)
  /// crosses unchanged, but a character with no one-byte form in that encoding cannot be sent
  /// intact.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_split__SWIG_0")]
  public static extern IntPtr CwString_split__SWIG_0(HandleRef jarg1, char jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_split__SWIG_1")]
  public static extern IntPtr CwString_split__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so any effect can show up only in native state reachable from the arguments.
  /// The string argument is a temporary copy that is freed as soon as the call returns.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_trim__SWIG_0")]
  public static extern void CwString_trim__SWIG_0(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The one-argument form is a different export, not an optional parameter. C# callers choose
  /// between the two by name, and nothing on the managed side supplies a default string.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_trim__SWIG_1")]
  public static extern void CwString_trim__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_trimLeft__SWIG_0")]
  public static extern void CwString_trimLeft__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_trimLeft__SWIG_1")]
  public static extern void CwString_trimLeft__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_trimRight__SWIG_0")]
  public static extern void CwString_trimRight__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_trimRight__SWIG_1")]
  public static extern void CwString_trimRight__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The arg exports differ only in the type of jarg2, and because their names differ the C#
  /// compiler never chooses among them. An int passed to this long-taking export widens without
  /// loss. Passing 70000 to arg__SWIG_4, which takes a short, needs an explicit cast that yields
  /// 4464 unchecked, so the chosen name fixes both the native overload and the value range.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_0")]
  public static extern IntPtr CwString_arg__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_1")]
  public static extern IntPtr CwString_arg__SWIG_1(HandleRef jarg1, ulong jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_2")]
  public static extern IntPtr CwString_arg__SWIG_2(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_3")]
  public static extern IntPtr CwString_arg__SWIG_3(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_4")]
  public static extern IntPtr CwString_arg__SWIG_4(HandleRef jarg1, short jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_5")]
  public static extern IntPtr CwString_arg__SWIG_5(HandleRef jarg1, ushort jarg2);

  /// <summary>
  /// The only arg export with two value arguments: a double and then an int, both passed by value
  /// in declaration order. Swapping two int arguments still compiles, because the first one widens
  /// to double, so an accidental swap gets no warning from the compiler.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_6")]
  public static extern IntPtr CwString_arg__SWIG_6(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_7")]
  public static extern IntPtr CwString_arg__SWIG_7(HandleRef jarg1, double jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_8")]
  public static extern IntPtr CwString_arg__SWIG_8(HandleRef jarg1, char jarg2);

  /// <summary>
  /// Takes the value as another wrapper rather than as a primitive. The native argument object has
  /// to exist for the whole call, and the HandleRef keeps its wrapper reachable only until the call
  /// returns.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_arg__SWIG_9")]
  public static extern IntPtr CwString_arg__SWIG_9(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Sits apart from the other CwString constructors but is bound through its own EntryPoint, so
  /// its place in this list has no effect. Only the EntryPoint string has to match the export.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwString__SWIG_5")]
  public static extern IntPtr new_CwString__SWIG_5(HandleRef jarg1);

  /// <summary>
  /// This entry point and toStdString below share one signature and differ only in their export.
  /// Which native behaviour runs is fixed purely by the method name chosen, and the compiler cannot
  /// catch a call to the wrong one.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_asStdString")]
  public static extern IntPtr CwString_asStdString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toStdString")]
  public static extern IntPtr CwString_toStdString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toHex__SWIG_0")]
  public static extern IntPtr CwString_toHex__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Returns nothing while taking a second wrapper and a uint. Any output can therefore only land
  /// in native objects reachable from those arguments, never in a managed return value.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toHex__SWIG_1")]
  public static extern void CwString_toHex__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toEncryptedString")]
  public static extern IntPtr CwString_toEncryptedString(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_toDecryptedString")]
  public static extern IntPtr CwString_toDecryptedString(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_fromHex")]
  public static extern IntPtr CwString_fromHex(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_fromByteArray")]
  public static extern IntPtr CwString_fromByteArray(HandleRef jarg1);

  /// <summary>
  /// The file name comes first here and the wrapper second, while saveToFile below takes the
  /// wrapper first and the name second. Because the types differ, swapping them fails to compile.
  /// Neither call returns a value, so neither reports success through its result.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_loadFromFile")]
  public static extern void CwString_loadFromFile(string jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_saveToFile")]
  public static extern void CwString_saveToFile(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes nothing, so it can be called before any CwString exists. The signature does not show
  /// whether successive calls return the same address, so two results should not be compared by
  /// pointer to test whether they are equal.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_emptyString")]
  public static extern IntPtr CwString_emptyString();

  /// <summary>
  /// Returns an int rather than a bool, unlike the other CwString tests. A caller has to compare
  /// the number explicitly, since C# will not treat an int as a condition.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_wildcardMatch")]
  public static extern int CwString_wildcardMatch(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Referenced")]
  public static extern IntPtr new_Referenced();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Referenced")]
  public static extern void delete_Referenced(HandleRef jarg1);

  /// <summary>
  /// Takes no object and returns a pointer. Every _invalid entry point in this class has that
  /// shape, so each one can be called without an existing wrapper.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Referenced_invalid")]
  public static extern IntPtr Referenced_invalid();

  /// <summary>
  /// Both objects are protected only while the call runs. If native code keeps jarg2 afterwards,
  /// the managed side has to keep jarg2's wrapper reachable itself, because the hold a HandleRef
  /// gives ends when the call returns.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Referenced_setImp")]
  public static extern void Referenced_setImp(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Referenced_getUniqueId")]
  public static extern ulong Referenced_getUniqueId(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Referenced_isValid")]
  public static extern bool Referenced_isValid(HandleRef jarg1);

  /// <summary>
  /// The bool constructor and the parameterless one are distinct exports. Choosing _SWIG_1 leaves
  /// the value of that flag entirely to native code, and nothing here shows that it matches passing
  /// false.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_IReferenced__SWIG_0")]
  public static extern IntPtr new_IReferenced__SWIG_0(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_IReferenced__SWIG_1")]
  public static extern IntPtr new_IReferenced__SWIG_1();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_IReferenced")]
  public static extern void delete_IReferenced(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Observer")]
  public static extern IntPtr new_Observer();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Observer")]
  public static extern void delete_Observer(HandleRef jarg1);

  /// <summary>
  /// Observer and ObserverSet each expose only a constructor, a delete and this validity test. The
  /// result comes back as a 4-byte BOOL, like every bool result in this class, since none of them
  /// carries a MarshalAs override.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Observer_isValid")]
  public static extern bool Observer_isValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ObserverSet")]
  public static extern IntPtr new_ObserverSet();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ObserverSet")]
  public static extern void delete_ObserverSet(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ObserverSet_isValid")]
  public static extern bool ObserverSet_isValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_invalid")]
  public static extern IntPtr RefObject_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_RefObject")]
  public static extern IntPtr new_RefObject();

  /// <summary>
  /// The class id comes back as a pointer to a native object, while getClassName below returns a
  /// managed string copy. Only the second can be used directly as a .NET string, and getName and
  /// getDisplayName also return pointers.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_getClassId")]
  public static extern IntPtr RefObject_getClassId(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_getClassName")]
  public static extern string RefObject_getClassName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_setName")]
  public static extern void RefObject_setName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_getName")]
  public static extern IntPtr RefObject_getName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_getDisplayName")]
  public static extern IntPtr RefObject_getDisplayName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_addOrUpdateUserValue")]
  public static extern void RefObject_addOrUpdateUserValue(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_removeUserValue")]
  public static extern void RefObject_removeUserValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_getUserValue__SWIG_0")]
  public static extern IntPtr RefObject_getUserValue__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The count here and the indices taken by getUserValueKey and getUserValue__SWIG_1 are all uint.
  /// A loop such as for (uint i = 0; i &lt; n; i++) therefore needs no casts, while an int counter
  /// needs one, and (uint)-1 would become 4294967295.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_getNumUserValues")]
  public static extern uint RefObject_getNumUserValues(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_getUserValueKey")]
  public static extern IntPtr RefObject_getUserValueKey(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_getUserValue__SWIG_1")]
  public static extern IntPtr RefObject_getUserValue__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The three saveToFile exports take (wrapper, wrapper, bool), (wrapper, wrapper) and (three
  /// wrappers). Each returns a BOOL worth checking, whereas the void file operations elsewhere in
  /// this class report nothing through their result.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_saveToFile__SWIG_0")]
  public static extern bool RefObject_saveToFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_saveToFile__SWIG_1")]
  public static extern bool RefObject_saveToFile__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_saveToFile__SWIG_2")]
  public static extern bool RefObject_saveToFile__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// loadFromFile__SWIG_0 takes two wrappers, while __SWIG_1 below takes only one. Both return a
  /// pointer, so a load yields a new address for the caller to wrap rather than a success flag.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_loadFromFile__SWIG_0")]
  public static extern IntPtr RefObject_loadFromFile__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_loadFromFile__SWIG_1")]
  public static extern IntPtr RefObject_loadFromFile__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The second argument is a 64-bit long, so an int passed here widens without loss. The XML text
  /// is sent as a temporary ANSI copy, so large text is duplicated once during the call.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_loadFromXml__SWIG_0")]
  public static extern IntPtr RefObject_loadFromXml__SWIG_0(string jarg1, long jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_loadFromXml__SWIG_1")]
  public static extern IntPtr RefObject_loadFromXml__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The flag form and the one-argument form below are separate exports, so the C# compiler does
  /// not supply a default for the flag. Both return a pointer for the caller to wrap.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_serialize__SWIG_0")]
  public static extern IntPtr RefObject_serialize__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_serialize__SWIG_1")]
  public static extern IntPtr RefObject_serialize__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_deserialize")]
  public static extern IntPtr RefObject_deserialize(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_clone")]
  public static extern IntPtr RefObject_clone(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_RefObject")]
  public static extern void delete_RefObject(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwDate__SWIG_0")]
  public static extern IntPtr new_CwDate__SWIG_0();

  /// <summary>
  /// The three ints go by value in declaration order, with no range check on the managed side, so
  /// negative or out-of-range numbers reach native code exactly as given. isValid__SWIG_1 further
  /// down takes the same three ints without building an object, which allows a check before
  /// constructing.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwDate__SWIG_1")]
  public static extern IntPtr new_CwDate__SWIG_1(int jarg1, int jarg2, int jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_isNull")]
  public static extern bool CwDate_isNull(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_isValid__SWIG_0")]
  public static extern bool CwDate_isValid__SWIG_0(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_fromISO8601")]
  public static extern IntPtr CwDate_fromISO8601(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_year")]
  public static extern int CwDate_year(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_month")]
  public static extern int CwDate_month(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_day")]
  public static extern int CwDate_day(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_dayOfWeek")]
  public static extern int CwDate_dayOfWeek(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_dayOfYear")]
  public static extern int CwDate_dayOfYear(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_daysInMonth")]
  public static extern int CwDate_daysInMonth(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_daysInYear")]
  public static extern int CwDate_daysInYear(HandleRef jarg1);

  /// <summary>
  /// ref int passes the address of the caller's variable. Because int is blittable, the marshaller
  /// pins it and hands that address over without copying, so anything native code writes there is
  /// visible after the call. The argument must be a variable, not a property.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_weekNumber__SWIG_0")]
  public static extern int CwDate_weekNumber__SWIG_0(HandleRef jarg1, ref int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_weekNumber__SWIG_1")]
  public static extern int CwDate_weekNumber__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_setDate")]
  public static extern bool CwDate_setDate(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// The three out ints are passed as addresses of the caller's variables. The C# compiler treats
  /// them as assigned after the call whether or not native code actually wrote them, so the
  /// signature alone does not prove they hold fresh values.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_getDate")]
  public static extern void CwDate_getDate(HandleRef jarg1, out int jarg2, out int jarg3, out int jarg4);

  /// <summary>
  /// Each date-arithmetic entry point returns an IntPtr that needs a wrapper of its own. addDays
  /// takes a 64-bit long while addMonths and addYears take ints, so a day count held in an int
  /// widens implicitly, but a month count held in a long needs an explicit cast.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_addDays")]
  public static extern IntPtr CwDate_addDays(HandleRef jarg1, long jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_addMonths")]
  public static extern IntPtr CwDate_addMonths(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_addYears")]
  public static extern IntPtr CwDate_addYears(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The day difference comes back as a signed 64-bit long, so a negative result needs no
  /// conversion, unlike the ulong from toJulianDay.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_daysTo")]
  public static extern long CwDate_daysTo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_currentDate")]
  public static extern IntPtr CwDate_currentDate();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_isValid__SWIG_1")]
  public static extern bool CwDate_isValid__SWIG_1(int jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes a year as a bare int and no object, so it can be called without any CwDate wrapper.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_isLeapYear")]
  public static extern bool CwDate_isLeapYear(int jarg1);

  /// <summary>
  /// fromJulianDay takes a signed long, but toJulianDay below returns a ulong, so passing one
  /// result into the other needs a cast. Under unchecked conversion, ulong.MaxValue becomes -1,
  /// while any value up to long.MaxValue crosses unchanged.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_fromJulianDay")]
  public static extern IntPtr CwDate_fromJulianDay(long jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_toJulianDay")]
  public static extern ulong CwDate_toJulianDay(HandleRef jarg1);

  /// <summary>
  /// The format travels as a temporary ANSI string, while the result comes back as a pointer to a
  /// native object. Getting a .NET string therefore takes a further call on that object.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_toString")]
  public static extern IntPtr CwDate_toString(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_CwDate")]
  public static extern void delete_CwDate(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwTime__SWIG_0")]
  public static extern IntPtr new_CwTime__SWIG_0();

  /// <summary>
  /// The CwTime constructors take four, three and two ints. Each one is its own export, so leaving
  /// off trailing numbers means choosing a shorter export by name, and native code decides what the
  /// missing fields become.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwTime__SWIG_1")]
  public static extern IntPtr new_CwTime__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwTime__SWIG_2")]
  public static extern IntPtr new_CwTime__SWIG_2(int jarg1, int jarg2, int jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwTime__SWIG_3")]
  public static extern IntPtr new_CwTime__SWIG_3(int jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_isNull")]
  public static extern bool CwTime_isNull(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_isValid__SWIG_0")]
  public static extern bool CwTime_isValid__SWIG_0(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_hour")]
  public static extern int CwTime_hour(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_minute")]
  public static extern int CwTime_minute(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_second")]
  public static extern int CwTime_second(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_msec")]
  public static extern int CwTime_msec(HandleRef jarg1);

  /// <summary>
  /// Both setters return a BOOL, so a caller can find out whether the values were taken without a
  /// separate validity call. The four-int and three-int forms are separate exports.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_setHMS__SWIG_0")]
  public static extern bool CwTime_setHMS__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_setHMS__SWIG_1")]
  public static extern bool CwTime_setHMS__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Seconds and milliseconds go in and come back as 32-bit ints. An int holds up to 2147483647,
  /// far more than the 86400 seconds or 86400000 milliseconds in one day, so the types alone allow
  /// values beyond a single day.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_addSecs")]
  public static extern IntPtr CwTime_addSecs(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_secsTo")]
  public static extern int CwTime_secsTo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_addMSecs")]
  public static extern IntPtr CwTime_addMSecs(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_msecsTo")]
  public static extern int CwTime_msecsTo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_fromMSecsSinceStartOfDay")]
  public static extern IntPtr CwTime_fromMSecsSinceStartOfDay(int jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_msecsSinceStartOfDay")]
  public static extern int CwTime_msecsSinceStartOfDay(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_currentTime")]
  public static extern IntPtr CwTime_currentTime();

  /// <summary>
  /// These checks take bare ints and no object, matching the four-int and three-int setters, so
  /// values can be tested before any CwTime exists.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_isValid__SWIG_1")]
  public static extern bool CwTime_isValid__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_isValid__SWIG_2")]
  public static extern bool CwTime_isValid__SWIG_2(int jarg1, int jarg2, int jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_toString")]
  public static extern IntPtr CwTime_toString(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_CwTime")]
  public static extern void delete_CwTime(HandleRef jarg1);

  /// <summary>
  /// Declared ahead of the CwDateTime constructors, but each entry point binds through its own
  /// EntryPoint, so their order here has no effect.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_invalid")]
  public static extern IntPtr CwDateTime_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwDateTime__SWIG_0")]
  public static extern IntPtr new_CwDateTime__SWIG_0();

  /// <summary>
  /// Six ints in declaration order, with nothing on the managed side checking ranges or letting
  /// fields be skipped. The wrapper-based constructors below combine existing date and time objects
  /// instead.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwDateTime__SWIG_1")]
  public static extern IntPtr new_CwDateTime__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  /// <summary>
  /// The three exports built from two wrappers take, respectively, one extra int, none, and two
  /// extra ints. Each is a separate native entry, so the caller picks the argument list by name.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwDateTime__SWIG_2")]
  public static extern IntPtr new_CwDateTime__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwDateTime__SWIG_3")]
  public static extern IntPtr new_CwDateTime__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwDateTime__SWIG_4")]
  public static extern IntPtr new_CwDateTime__SWIG_4(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_isNull")]
  public static extern bool CwDateTime_isNull(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_isValid")]
  public static extern bool CwDateTime_isValid(HandleRef jarg1);

  /// <summary>
  /// Text conversions in both directions pass wrappers and return pointers, so every textual result
  /// is another native object. None of them returns a managed string the way CwString_c_str does.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_toSqliteDate")]
  public static extern IntPtr CwDateTime_toSqliteDate(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_fromSqliteDate")]
  public static extern IntPtr CwDateTime_fromSqliteDate(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_toIso8601")]
  public static extern IntPtr CwDateTime_toIso8601(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_fromISO8601")]
  public static extern IntPtr CwDateTime_fromISO8601(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_date")]
  public static extern IntPtr CwDateTime_date(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_time")]
  public static extern IntPtr CwDateTime_time(HandleRef jarg1);

  /// <summary>
  /// Returns a plain int. The meaning of each value lives in native code, so managed code should
  /// compare it only against values defined to match.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_timeSpec")]
  public static extern int CwDateTime_timeSpec(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_setDate")]
  public static extern void CwDateTime_setDate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_setTime")]
  public static extern void CwDateTime_setTime(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The offset goes in and comes out as an int, which is symmetric unlike the epoch entry points
  /// below, so a value read from offsetFromUtc can be passed straight back.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_setUtcOffset")]
  public static extern void CwDateTime_setUtcOffset(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_offsetFromUtc")]
  public static extern int CwDateTime_offsetFromUtc(HandleRef jarg1);

  /// <summary>
  /// The time_t value goes in and out as an unsigned 64-bit ulong. A negative native value would
  /// therefore arrive as a large number, for example -1 as 18446744073709551615.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_setTime_t")]
  public static extern void CwDateTime_setTime_t(HandleRef jarg1, ulong jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_toTime_t")]
  public static extern ulong CwDateTime_toTime_t(HandleRef jarg1);

  /// <summary>
  /// This returns a ulong while setMSecsSinceEpoch below takes a long, so feeding one into the
  /// other needs a cast. Values up to long.MaxValue cross unchanged, and larger ones turn negative
  /// under unchecked conversion.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_toMSecsSinceEpoch")]
  public static extern ulong CwDateTime_toMSecsSinceEpoch(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_setMSecsSinceEpoch")]
  public static extern void CwDateTime_setMSecsSinceEpoch(HandleRef jarg1, long jarg2);

  /// <summary>
  /// The local and UTC variants are separate parameterless exports returning pointers. Each call is
  /// a fresh native call, so two calls can observe different instants.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_currentDateTime")]
  public static extern IntPtr CwDateTime_currentDateTime();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_currentDateTimeUtc")]
  public static extern IntPtr CwDateTime_currentDateTimeUtc();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_toString")]
  public static extern IntPtr CwDateTime_toString(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_CwDateTime")]
  public static extern void delete_CwDateTime(HandleRef jarg1);

  /// <summary>
  /// The CwVariant constructors differ only in the type they take, and each has its own export.
  /// Managed code chooses the variant type by picking the name, so the numbered suffix, not the
  /// argument, decides what native constructor runs.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_0")]
  public static extern IntPtr new_CwVariant__SWIG_0();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_1")]
  public static extern IntPtr new_CwVariant__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_2")]
  public static extern IntPtr new_CwVariant__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The char is marshalled as a single ANSI byte, so only characters with a one-byte form in the
  /// default encoding arrive as sent.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_3")]
  public static extern IntPtr new_CwVariant__SWIG_3(char jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_4")]
  public static extern IntPtr new_CwVariant__SWIG_4(byte jarg1);

  /// <summary>
  /// This export takes a bool and _SWIG_6 takes an int. C# has no implicit conversion between the
  /// two, so true cannot reach the int export by accident, but a char passed to _SWIG_6 widens to
  /// its code, turning 'A' into 65.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_5")]
  public static extern IntPtr new_CwVariant__SWIG_5(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_6")]
  public static extern IntPtr new_CwVariant__SWIG_6(int jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_7")]
  public static extern IntPtr new_CwVariant__SWIG_7(uint jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_8")]
  public static extern IntPtr new_CwVariant__SWIG_8(short jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_9")]
  public static extern IntPtr new_CwVariant__SWIG_9(ushort jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_10")]
  public static extern IntPtr new_CwVariant__SWIG_10(double jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_11")]
  public static extern IntPtr new_CwVariant__SWIG_11(float jarg1);

  /// <summary>
  /// The string is a temporary ANSI copy freed after the call, so if native code keeps the text it
  /// has to copy it during the call.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_12")]
  public static extern IntPtr new_CwVariant__SWIG_12(string jarg1);

  /// <summary>
  /// Exports _SWIG_13 to _SWIG_18 all share this one signature, a single HandleRef, as does _SWIG_2
  /// without its bool. The compiler cannot tell them apart by argument, so only the name chosen
  /// selects the native constructor, and passing the wrong kind of wrapper still compiles.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_13")]
  public static extern IntPtr new_CwVariant__SWIG_13(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_14")]
  public static extern IntPtr new_CwVariant__SWIG_14(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_15")]
  public static extern IntPtr new_CwVariant__SWIG_15(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_16")]
  public static extern IntPtr new_CwVariant__SWIG_16(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_17")]
  public static extern IntPtr new_CwVariant__SWIG_17(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_18")]
  public static extern IntPtr new_CwVariant__SWIG_18(HandleRef jarg1);

  /// <summary>
  /// Has the same int signature as _SWIG_6 but binds to a different export, so the two are not
  /// interchangeable even though any int call compiles against either.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_CwVariant__SWIG_19")]
  public static extern IntPtr new_CwVariant__SWIG_19(int jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_updateValue")]
  public static extern void CwVariant_updateValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a BOOL, unlike updateValue above, which returns nothing. Only this form lets the
  /// caller find out from the result whether the text was accepted.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_setValueFromString")]
  public static extern bool CwVariant_setValueFromString(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The type comes back as a bare int, so checking it needs values known to match the native
  /// definitions. The isX tests below each answer one such question directly.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_getType")]
  public static extern int CwVariant_getType(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_isValid")]
  public static extern bool CwVariant_isValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_isNumeric")]
  public static extern bool CwVariant_isNumeric(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_isByteArray")]
  public static extern bool CwVariant_isByteArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_isDoubleArray")]
  public static extern bool CwVariant_isDoubleArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_isDouble2DimArray")]
  public static extern bool CwVariant_isDouble2DimArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_isRefObject")]
  public static extern bool CwVariant_isRefObject(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_isStringList")]
  public static extern bool CwVariant_isStringList(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_isColor")]
  public static extern bool CwVariant_isColor(HandleRef jarg1);

  /// <summary>
  /// The scalar conversions return values directly rather than pointers, so no wrapper or delete is
  /// involved. toString and toByteArray, by contrast, return pointers.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_toBool")]
  public static extern bool CwVariant_toBool(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_toInt")]
  public static extern int CwVariant_toInt(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_toString")]
  public static extern IntPtr CwVariant_toString(HandleRef jarg1);

  /// <summary>
  /// A char result is read as one ANSI byte and widened to a UTF-16 char, so the managed value is
  /// limited to what a single byte in that encoding can express.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_toChar")]
  public static extern char CwVariant_toChar(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_toNumber")]
  public static extern double CwVariant_toNumber(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_toDouble")]
  public static extern double CwVariant_toDouble(HandleRef jarg1);

  /// <summary>
  /// toByteArray and asByteArray further down share one signature. Which one runs is decided only
  /// by the name chosen.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_toByteArray")]
  public static extern IntPtr CwVariant_toByteArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_saveToFile")]
  public static extern bool CwVariant_saveToFile(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes only a file name and no object, so it works as a static factory returning a pointer.
  /// saveToFile above, by contrast, needs an existing variant and reports through a BOOL.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_readFromFile")]
  public static extern IntPtr CwVariant_readFromFile(string jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_asUChar")]
  public static extern byte CwVariant_asUChar(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_asByteArray")]
  public static extern IntPtr CwVariant_asByteArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_asDoubleArray")]
  public static extern IntPtr CwVariant_asDoubleArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_asDouble2DimArray")]
  public static extern IntPtr CwVariant_asDouble2DimArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_asRefObject")]
  public static extern IntPtr CwVariant_asRefObject(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_asStringList")]
  public static extern IntPtr CwVariant_asStringList(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_asColor")]
  public static extern IntPtr CwVariant_asColor(HandleRef jarg1);

  /// <summary>
  /// Unlike toString, which returns a pointer, this returns a managed string copied from native
  /// memory that the marshaller then frees, so the native buffer has to be one that CoTaskMemFree
  /// may release.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_asString")]
  public static extern string CwVariant_asString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_CwVariant")]
  public static extern void delete_CwVariant(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_invalid")]
  public static extern IntPtr Options_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Options")]
  public static extern IntPtr new_Options();

  /// <summary>
  /// The option string travels as a wrapper in both directions: the setter takes one and the getter
  /// returns a pointer. Reading back a value set earlier therefore yields a new pointer that needs
  /// wrapping.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_setOptionString")]
  public static extern void Options_setOptionString(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_getOptionString")]
  public static extern IntPtr Options_getOptionString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_addLocation")]
  public static extern void Options_addLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_removeLocation")]
  public static extern void Options_removeLocation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Plugin data comes in string and general forms, each with a setter taking two wrappers and a
  /// getter taking one. The forms are separate exports, so data set through one is not read back
  /// through the other unless native code links them.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_setPluginStringData")]
  public static extern void Options_setPluginStringData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_getPluginStringData")]
  public static extern IntPtr Options_getPluginStringData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_setPluginData")]
  public static extern void Options_setPluginData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_getPluginData")]
  public static extern IntPtr Options_getPluginData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_setUserData")]
  public static extern void Options_setUserData(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setDatabasePath and addDatabasePath share one signature, and which one runs depends only on
  /// the name picked.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_setDatabasePath")]
  public static extern void Options_setDatabasePath(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_addDatabasePath")]
  public static extern void Options_addDatabasePath(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_clone")]
  public static extern IntPtr Options_clone(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Options")]
  public static extern void delete_Options(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_invalid")]
  public static extern IntPtr Database_invalid();

  /// <summary>
  /// Two Database constructors: one with no arguments and one taking a wrapper. The wrapper's hold
  /// lasts only for the call, so if the new object refers to the argument afterwards, the caller
  /// keeps that wrapper alive.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Database__SWIG_0")]
  public static extern IntPtr new_Database__SWIG_0();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Database__SWIG_1")]
  public static extern IntPtr new_Database__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getConnectionName")]
  public static extern IntPtr Database_getConnectionName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getDriverName")]
  public static extern IntPtr Database_getDriverName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_setDriverName")]
  public static extern void Database_setDriverName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getHostName")]
  public static extern IntPtr Database_getHostName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_setHostName")]
  public static extern void Database_setHostName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getDatabaseName")]
  public static extern IntPtr Database_getDatabaseName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_setDatabaseName")]
  public static extern void Database_setDatabaseName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getUserName")]
  public static extern IntPtr Database_getUserName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_setUserName")]
  public static extern void Database_setUserName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getUserPassword")]
  public static extern IntPtr Database_getUserPassword(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_setUserPassword__SWIG_0")]
  public static extern void Database_setUserPassword__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_setUserPassword__SWIG_1")]
  public static extern void Database_setUserPassword__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The port number is exchanged as a wrapper and a pointer, not as an int, so reading it as a
  /// number takes a further call on the returned object.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getPortNumber")]
  public static extern IntPtr Database_getPortNumber(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_setPortNumber")]
  public static extern void Database_setPortNumber(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getDriverOptions")]
  public static extern IntPtr Database_getDriverOptions(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_setDriverOptions")]
  public static extern void Database_setDriverOptions(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_addDatabasePath")]
  public static extern void Database_addDatabasePath(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Clearing and reading the search paths are separate calls with no lock here, so another thread
  /// adding a path between them would change what the caller reads.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_clearSearchPaths")]
  public static extern void Database_clearSearchPaths(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_getSearchPaths")]
  public static extern IntPtr Database_getSearchPaths(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Database")]
  public static extern void delete_Database(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_TranslationDatabase_invalid")]
  public static extern IntPtr TranslationDatabase_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_TranslationDatabase__SWIG_0")]
  public static extern IntPtr new_TranslationDatabase__SWIG_0();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_TranslationDatabase__SWIG_1")]
  public static extern IntPtr new_TranslationDatabase__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Every TranslationDatabase operation after construction takes its text as a temporary ANSI
  /// string, while translate returns a pointer to a native result.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_TranslationDatabase_setLocation")]
  public static extern void TranslationDatabase_setLocation(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_TranslationDatabase_contains")]
  public static extern bool TranslationDatabase_contains(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_TranslationDatabase_translate")]
  public static extern IntPtr TranslationDatabase_translate(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_TranslationDatabase_addTranslationValue")]
  public static extern void TranslationDatabase_addTranslationValue(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_TranslationDatabase")]
  public static extern void delete_TranslationDatabase(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_invalid")]
  public static extern IntPtr Constraint_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Constraint")]
  public static extern IntPtr new_Constraint();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_isDirty")]
  public static extern bool Constraint_isDirty(HandleRef jarg1);

  /// <summary>
  /// Takes the constraint and two wrappers and returns a BOOL. Any adjusted value can only come
  /// back through the wrapper arguments, since the return carries just the flag.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_constrainValue")]
  public static extern bool Constraint_constrainValue(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_getDisplayValue")]
  public static extern IntPtr Constraint_getDisplayValue(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_checkValidValue")]
  public static extern bool Constraint_checkValidValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_getFirstValue")]
  public static extern IntPtr Constraint_getFirstValue(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_getLastValue")]
  public static extern IntPtr Constraint_getLastValue(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_getDefaultValue")]
  public static extern IntPtr Constraint_getDefaultValue(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a value object, so the nearest value has to be wrapped before use and is
  /// separate from the argument.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_getNearestValue")]
  public static extern IntPtr Constraint_getNearestValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_rebuild")]
  public static extern void Constraint_rebuild(HandleRef jarg1);

  /// <summary>
  /// Three type tests return BOOLs. A constraint may answer false to all three as far as these
  /// signatures go, so callers need a fallback path.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_isNumberConstraint")]
  public static extern bool Constraint_isNumberConstraint(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_isBoolConstraint")]
  public static extern bool Constraint_isBoolConstraint(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_isSimpleEnumerationConstraint")]
  public static extern bool Constraint_isSimpleEnumerationConstraint(HandleRef jarg1);

  /// <summary>
  /// This class stores nothing between registerCallback and unregisterCallback, so any pairing of
  /// the two happens in native code through the pointer values passed. The callback's wrapper has
  /// to stay reachable in the meantime.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_registerCallback")]
  public static extern void Constraint_registerCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_unregisterCallback")]
  public static extern void Constraint_unregisterCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Constraint")]
  public static extern void delete_Constraint(HandleRef jarg1);

  /// <summary>
  /// Like the CwString constant above, a parameterless int read that needs no object.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_VELVATIX_ARRAY_H_get")]
  public static extern int VELVATIX_ARRAY_H_get();

  /// <summary>
  /// Two Array constructors share the single-HandleRef signature, and a third takes nothing.
  /// Picking the wrong one of the first two still compiles.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Array__SWIG_0")]
  public static extern IntPtr new_Array__SWIG_0(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Array__SWIG_1")]
  public static extern IntPtr new_Array__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_invalid")]
  public static extern IntPtr Array_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Array__SWIG_2")]
  public static extern IntPtr new_Array__SWIG_2();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_isValid")]
  public static extern bool Array_isValid(HandleRef jarg1);

  /// <summary>
  /// indexOf returns a signed int, while getItem, set, insert and erase take uint positions. A
  /// result has to be checked for being negative before it is cast, because (uint)-1 becomes
  /// 4294967295.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_indexOf")]
  public static extern int Array_indexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_contains")]
  public static extern bool Array_contains(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// size and length are distinct exports with the same shape. Nothing here shows that they always
  /// agree.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_size")]
  public static extern uint Array_size(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_length")]
  public static extern uint Array_length(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_resize")]
  public static extern void Array_resize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The two new dimensions are passed as wrappers, not as numbers, unlike resize above, which
  /// takes a uint. Calling it needs two value objects alive for the call.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_resize2d")]
  public static extern void Array_resize2d(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_getItem")]
  public static extern IntPtr Array_getItem(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The row and column indices are both uint, so a negative index computed in int arithmetic has
  /// to be cast, with the same wrap-around as any other uint argument.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_get2d")]
  public static extern IntPtr Array_get2d(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_set")]
  public static extern void Array_set(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// insert and erase take a uint position, and set uses the same index type. All three return
  /// nothing, so an out-of-range position is not reported through a result here.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_insert")]
  public static extern void Array_insert(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_erase")]
  public static extern void Array_erase(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_clear")]
  public static extern void Array_clear(HandleRef jarg1);

  /// <summary>
  /// assign and writeToFile both take a second wrapper and return nothing. They differ only by
  /// export, so calling the wrong one compiles.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_assign")]
  public static extern void Array_assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_writeToFile")]
  public static extern void Array_writeToFile(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_getDim")]
  public static extern IntPtr Array_getDim(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer with no owner of its own. If it points into jarg1's storage, the caller
  /// must keep jarg1's wrapper alive, for example with GC.KeepAlive, for as long as it reads
  /// through the pointer, because the HandleRef's protection ends when this call returns.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_startPtr")]
  public static extern IntPtr Array_startPtr(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Array")]
  public static extern void delete_Array(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_IndexedArrayItem_invalid")]
  public static extern IntPtr IndexedArrayItem_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_IndexedArrayItem__SWIG_0")]
  public static extern IntPtr new_IndexedArrayItem__SWIG_0();

  /// <summary>
  /// Two constructors take one or two uint indices plus a value wrapper. getIndex and getIndex2
  /// read those numbers back as uint, so indices round-trip without sign issues.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_IndexedArrayItem__SWIG_1")]
  public static extern IntPtr new_IndexedArrayItem__SWIG_1(uint jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_IndexedArrayItem__SWIG_2")]
  public static extern IntPtr new_IndexedArrayItem__SWIG_2(uint jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_IndexedArrayItem_getIndex")]
  public static extern uint IndexedArrayItem_getIndex(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_IndexedArrayItem_getIndex2")]
  public static extern uint IndexedArrayItem_getIndex2(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_IndexedArrayItem_getValue")]
  public static extern IntPtr IndexedArrayItem_getValue(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_IndexedArrayItem")]
  public static extern void delete_IndexedArrayItem(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ByteArray_invalid")]
  public static extern IntPtr ByteArray_invalid();

  /// <summary>
  /// The ByteArray constructors take a uint count plus a byte fill, a uint count alone, nothing, or
  /// another wrapper. A negative int count needs an explicit cast and would wrap to a huge size.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ByteArray__SWIG_0")]
  public static extern IntPtr new_ByteArray__SWIG_0(uint jarg1, byte jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ByteArray__SWIG_1")]
  public static extern IntPtr new_ByteArray__SWIG_1(uint jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ByteArray__SWIG_2")]
  public static extern IntPtr new_ByteArray__SWIG_2();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ByteArray__SWIG_3")]
  public static extern IntPtr new_ByteArray__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Both append forms return a pointer instead of nothing, so a caller that ignores the result
  /// still has to consider whether it must be wrapped.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ByteArray_append__SWIG_0")]
  public static extern IntPtr ByteArray_append__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ByteArray_append__SWIG_1")]
  public static extern IntPtr ByteArray_append__SWIG_1(HandleRef jarg1, byte jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ByteArray_left")]
  public static extern IntPtr ByteArray_left(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ByteArray_contains")]
  public static extern bool ByteArray_contains(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// get takes a uint index and returns a byte directly, and contains takes a byte, so neither
  /// involves extra wrappers.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ByteArray_get")]
  public static extern byte ByteArray_get(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ByteArray_toHexString")]
  public static extern IntPtr ByteArray_toHexString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ByteArray")]
  public static extern void delete_ByteArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_invalid")]
  public static extern IntPtr DoubleArray_invalid();

  /// <summary>
  /// The DoubleArray constructors mirror ByteArray's: count plus fill, count alone, or nothing,
  /// with the count as a uint.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_DoubleArray__SWIG_0")]
  public static extern IntPtr new_DoubleArray__SWIG_0(uint jarg1, double jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_DoubleArray__SWIG_1")]
  public static extern IntPtr new_DoubleArray__SWIG_1(uint jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_DoubleArray__SWIG_2")]
  public static extern IntPtr new_DoubleArray__SWIG_2();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_get")]
  public static extern double DoubleArray_get(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_set")]
  public static extern void DoubleArray_set(HandleRef jarg1, uint jarg2, double jarg3);

  /// <summary>
  /// add and append__SWIG_0 share the (wrapper, double) signature and both return void. They are
  /// separate exports, so which one runs depends only on the name.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_add")]
  public static extern void DoubleArray_add(HandleRef jarg1, double jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_clear")]
  public static extern void DoubleArray_clear(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_append__SWIG_0")]
  public static extern void DoubleArray_append__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_append__SWIG_1")]
  public static extern void DoubleArray_append__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns nothing and takes no parameters beyond the array, so any change it makes is visible
  /// only through later reads such as get.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_makeEquidistant")]
  public static extern void DoubleArray_makeEquidistant(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_empty")]
  public static extern bool DoubleArray_empty(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_DoubleArray")]
  public static extern void delete_DoubleArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Double2DimArray_invalid")]
  public static extern IntPtr Double2DimArray_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Double2DimArray__SWIG_0")]
  public static extern IntPtr new_Double2DimArray__SWIG_0();

  /// <summary>
  /// The constructor takes uint sizes while resize below takes ints, and dim1Size and dim2Size
  /// return uints. Passing a size read back from dim1Size into resize needs a cast, and
  /// (int)3000000000u is -1294967296.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Double2DimArray__SWIG_1")]
  public static extern IntPtr new_Double2DimArray__SWIG_1(uint jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Double2DimArray_dim1Size")]
  public static extern uint Double2DimArray_dim1Size(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Double2DimArray_dim2Size")]
  public static extern uint Double2DimArray_dim2Size(HandleRef jarg1);

  /// <summary>
  /// Writes one element addressed by two uint indices and a double, returning nothing.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Double2DimArray_set")]
  public static extern void Double2DimArray_set(HandleRef jarg1, uint jarg2, uint jarg3, double jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Double2DimArray_resize")]
  public static extern void Double2DimArray_resize(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Double2DimArray")]
  public static extern void delete_Double2DimArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_invalid")]
  public static extern IntPtr Image_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Image")]
  public static extern IntPtr new_Image();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getWidth")]
  public static extern uint Image_getWidth(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getHeight")]
  public static extern uint Image_getHeight(HandleRef jarg1);

  /// <summary>
  /// Five ints go by value in declaration order. Nothing on the managed side names or checks them,
  /// so two swapped arguments compile without complaint.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_allocate")]
  public static extern void Image_allocate(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  /// <summary>
  /// The save overloads take a name and a flag, a name alone, or nothing. Each returns a BOOL, and
  /// load follows the same pattern.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_save__SWIG_0")]
  public static extern bool Image_save__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_save__SWIG_1")]
  public static extern bool Image_save__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_save__SWIG_2")]
  public static extern bool Image_save__SWIG_2(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_load__SWIG_0")]
  public static extern bool Image_load__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_load__SWIG_1")]
  public static extern bool Image_load__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_load__SWIG_2")]
  public static extern bool Image_load__SWIG_2(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_setImageFilePath")]
  public static extern void Image_setImageFilePath(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a managed copy of the path. The setter above takes a string, so both directions go
  /// through ANSI conversion and characters outside that encoding may not survive a round trip.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getImageFilePath")]
  public static extern string Image_getImageFilePath(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getPacking")]
  public static extern int Image_getPacking(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getNumBitsPerPixel")]
  public static extern uint Image_getNumBitsPerPixel(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getRowSizeInBytes")]
  public static extern uint Image_getRowSizeInBytes(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer with no size attached. getTotalDataSize gives a uint, and Marshal.Copy
  /// takes an int length, so a size above int.MaxValue cannot be passed directly and needs
  /// splitting.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getDataPointer")]
  public static extern IntPtr Image_getDataPointer(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getTotalDataSize")]
  public static extern uint Image_getTotalDataSize(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getFormat")]
  public static extern int Image_getFormat(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_flipVertical")]
  public static extern void Image_flipVertical(HandleRef jarg1);

  /// <summary>
  /// Takes two uint arguments and returns a pointer to a new native image that needs its own
  /// wrapper, separate from jarg1.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_getSubImage")]
  public static extern IntPtr Image_getSubImage(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// setColor__SWIG_0 takes four floats after two ints, and __SWIG_1 takes three. The shorter
  /// export leaves the fourth component to native code, and each float crosses as a 4-byte value.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_setColor__SWIG_0")]
  public static extern void Image_setColor__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, float jarg4, float jarg5, float jarg6, float jarg7);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_setColor__SWIG_1")]
  public static extern void Image_setColor__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, float jarg4, float jarg5, float jarg6);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Image")]
  public static extern void delete_Image(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_invalid")]
  public static extern IntPtr Enumeration_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Enumeration")]
  public static extern IntPtr new_Enumeration();

  /// <summary>
  /// Takes a wrapper argument beside the enumeration itself and returns a pointer, so the displayed
  /// text arrives as another native object.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_getDisplayValue")]
  public static extern IntPtr Enumeration_getDisplayValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_getValue")]
  public static extern IntPtr Enumeration_getValue(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_isActive")]
  public static extern bool Enumeration_isActive(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_getImage__SWIG_0")]
  public static extern IntPtr Enumeration_getImage__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to raw data, while getImageId returns an int and getImage__SWIG_1 takes two
  /// uints. Each is a separate route to image content.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_getImageRawData")]
  public static extern IntPtr Enumeration_getImageRawData(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_getImageId")]
  public static extern int Enumeration_getImageId(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_getImage__SWIG_1")]
  public static extern IntPtr Enumeration_getImage__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Enumeration")]
  public static extern void delete_Enumeration(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraint_invalid")]
  public static extern IntPtr EnumerationConstraint_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_EnumerationConstraint")]
  public static extern IntPtr new_EnumerationConstraint();

  /// <summary>
  /// The count is a uint and getEnumeration takes a uint index, so an index loop needs no casts.
  /// Each returned pointer needs its own wrapper.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraint_getNumEnumerations")]
  public static extern uint EnumerationConstraint_getNumEnumerations(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraint_getEnumeration")]
  public static extern IntPtr EnumerationConstraint_getEnumeration(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Has the same shape as Constraint_registerCallback but is a separate export, so registering
  /// through one and unregistering through the other pairs two different native functions.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraint_registerCallback")]
  public static extern void EnumerationConstraint_registerCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraint_unregisterCallback")]
  public static extern void EnumerationConstraint_unregisterCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_EnumerationConstraint")]
  public static extern void delete_EnumerationConstraint(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_invalid")]
  public static extern IntPtr Parameter_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Parameter__SWIG_0")]
  public static extern IntPtr new_Parameter__SWIG_0();

  /// <summary>
  /// Constructed from two wrappers, with a parameterless constructor beside it. If the new object
  /// keeps either argument, the caller's wrapper for it must outlive the call.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Parameter__SWIG_1")]
  public static extern IntPtr new_Parameter__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Parameterless and returns a managed string, so it needs no object. The marshaller frees the
  /// native buffer after copying it, which requires the export to return memory that CoTaskMemFree
  /// may release.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_indexExpPrefix")]
  public static extern string Parameter_indexExpPrefix();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_isValid")]
  public static extern bool Parameter_isValid(HandleRef jarg1);

  /// <summary>
  /// The key is exchanged as wrappers and pointers, not strings, so setKey needs a native string
  /// object alive for the call.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getKey")]
  public static extern IntPtr Parameter_getKey(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setKey")]
  public static extern void Parameter_setKey(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The flag accessors in this run come as getter and setter pairs for InReport, BasicUI and
  /// IsTemplate, each passing a 4-byte BOOL.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getInReport")]
  public static extern bool Parameter_getInReport(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setInReport")]
  public static extern void Parameter_setInReport(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getTag")]
  public static extern IntPtr Parameter_getTag(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setTag")]
  public static extern void Parameter_setTag(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getBasicUI")]
  public static extern bool Parameter_getBasicUI(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setBasicUI")]
  public static extern void Parameter_setBasicUI(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getIsTemplate")]
  public static extern bool Parameter_getIsTemplate(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setIsTemplate")]
  public static extern void Parameter_setIsTemplate(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getUnit")]
  public static extern IntPtr Parameter_getUnit(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setUnit")]
  public static extern void Parameter_setUnit(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setDescription")]
  public static extern void Parameter_setDescription(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getDescription")]
  public static extern IntPtr Parameter_getDescription(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setUIGroup")]
  public static extern void Parameter_setUIGroup(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getUIGroup")]
  public static extern IntPtr Parameter_getUIGroup(HandleRef jarg1);

  /// <summary>
  /// The display value and display key getters each take a second wrapper and return pointers,
  /// while setDisplayKey takes a single wrapper.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getDisplayValue")]
  public static extern IntPtr Parameter_getDisplayValue(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getDisplayKey")]
  public static extern IntPtr Parameter_getDisplayKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setDisplayKey")]
  public static extern void Parameter_setDisplayKey(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Several BOOL tests follow with no arguments beyond the parameter. Each is a separate native
  /// call, so reading several in a row does not give a consistent snapshot if the parameter changes
  /// between them.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_isInput")]
  public static extern bool Parameter_isInput(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_isVisible")]
  public static extern bool Parameter_isVisible(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_isEnabled")]
  public static extern bool Parameter_isEnabled(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_isModifiableByUser")]
  public static extern bool Parameter_isModifiableByUser(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_isBound")]
  public static extern bool Parameter_isBound(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_isRelevant")]
  public static extern bool Parameter_isRelevant(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getRelevantValue")]
  public static extern IntPtr Parameter_getRelevantValue(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getRelevantExpression")]
  public static extern IntPtr Parameter_getRelevantExpression(HandleRef jarg1);

  /// <summary>
  /// isDirty only reads the flag, while markDirty also returns a BOOL. Its result may differ from a
  /// following isDirty call, since nothing here ties the two together.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_isDirty")]
  public static extern bool Parameter_isDirty(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_markDirty")]
  public static extern bool Parameter_markDirty(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getConstraint")]
  public static extern IntPtr Parameter_getConstraint(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setConstraint")]
  public static extern void Parameter_setConstraint(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The expression setters each take one wrapper, and the two remove calls take none. None returns
  /// a result, so whether an expression was accepted is not visible from these signatures.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setInputConditionExpression")]
  public static extern void Parameter_setInputConditionExpression(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getInputState")]
  public static extern IntPtr Parameter_getInputState(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setDefaultValueExpression")]
  public static extern void Parameter_setDefaultValueExpression(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setRelevantValueExpression")]
  public static extern void Parameter_setRelevantValueExpression(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setExpressionBound")]
  public static extern void Parameter_setExpressionBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_removeExpressionBound")]
  public static extern void Parameter_removeExpressionBound(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getExpression")]
  public static extern IntPtr Parameter_getExpression(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setExternalParameterBound")]
  public static extern void Parameter_setExternalParameterBound(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_removeExternalParameterBound")]
  public static extern void Parameter_removeExternalParameterBound(HandleRef jarg1);

  /// <summary>
  /// getValue returns a pointer to a value object, while setValue and setDirectValue below share
  /// the (wrapper, wrapper) signature. Only the name chosen decides which native setter runs.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getValue")]
  public static extern IntPtr Parameter_getValue(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setValue")]
  public static extern void Parameter_setValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// vInt, vDouble and vBool return primitives directly, while vDoubleArray and vDouble2DimArray
  /// return pointers.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_vInt")]
  public static extern int Parameter_vInt(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_vDouble")]
  public static extern double Parameter_vDouble(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_vBool")]
  public static extern bool Parameter_vBool(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_vDoubleArray")]
  public static extern IntPtr Parameter_vDoubleArray(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_vDouble2DimArray")]
  public static extern IntPtr Parameter_vDouble2DimArray(HandleRef jarg1);

  /// <summary>
  /// Element indices here are signed ints, unlike DoubleArray_get's uint, so negative indices
  /// compile and reach native code as given.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getDoubleItem")]
  public static extern double Parameter_getDoubleItem(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getDouble2DimItem")]
  public static extern double Parameter_getDouble2DimItem(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setDirectValue")]
  public static extern void Parameter_setDirectValue(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a BOOL like CwVariant_setValueFromString, so the caller learns from the result whether
  /// the text was accepted.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_setValueFromString")]
  public static extern bool Parameter_setValueFromString(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a BOOL and takes nothing beyond the parameter, so evaluation runs entirely in native
  /// code and reports only success or failure.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_evaluate")]
  public static extern bool Parameter_evaluate(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_getParametricSource")]
  public static extern IntPtr Parameter_getParametricSource(HandleRef jarg1);

  /// <summary>
  /// registerCallback and unregisterCallback take the callback as a wrapper. Between the two calls,
  /// only the caller's references keep that wrapper and its delegates alive.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_registerCallback")]
  public static extern void Parameter_registerCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_unregisterCallback")]
  public static extern void Parameter_unregisterCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Parameter")]
  public static extern void delete_Parameter(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_invalid")]
  public static extern IntPtr ProxyObject_invalid();

  /// <summary>
  /// One constructor takes an int and one takes nothing. The int goes by value with no managed
  /// check.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ProxyObject__SWIG_0")]
  public static extern IntPtr new_ProxyObject__SWIG_0(int jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ProxyObject__SWIG_1")]
  public static extern IntPtr new_ProxyObject__SWIG_1();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_addParameter")]
  public static extern void ProxyObject_addParameter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_removeParameter")]
  public static extern void ProxyObject_removeParameter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_isExternalProxyLoaded")]
  public static extern bool ProxyObject_isExternalProxyLoaded(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_isExternal")]
  public static extern bool ProxyObject_isExternal(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setExternalReference__SWIG_0")]
  public static extern void ProxyObject_setExternalReference__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The setExternalReference family runs from seven HandleRefs down to three in _SWIG_5, one
  /// export per arity. A caller leaving off trailing arguments picks a shorter export by name, and
  /// native code decides what the omitted ones become.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setExternalReference__SWIG_1")]
  public static extern void ProxyObject_setExternalReference__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setExternalReference__SWIG_2")]
  public static extern void ProxyObject_setExternalReference__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setExternalReference__SWIG_3")]
  public static extern void ProxyObject_setExternalReference__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setExternalReference__SWIG_4")]
  public static extern void ProxyObject_setExternalReference__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setExternalReference__SWIG_5")]
  public static extern void ProxyObject_setExternalReference__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getExternalReference")]
  public static extern IntPtr ProxyObject_getExternalReference(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getResolvedAbsolutePath")]
  public static extern IntPtr ProxyObject_getResolvedAbsolutePath(HandleRef jarg1);

  /// <summary>
  /// The mode is a plain int with no managed enum here, so only values known to match the native
  /// definitions should be passed.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setProxyMode")]
  public static extern void ProxyObject_setProxyMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// getFileName and getFileNameParameter both return pointers from one wrapper argument, while
  /// setFileName takes a single wrapper.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setFileName")]
  public static extern void ProxyObject_setFileName(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getFileName")]
  public static extern IntPtr ProxyObject_getFileName(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getFileNameParameter")]
  public static extern IntPtr ProxyObject_getFileNameParameter(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getProxyOptions")]
  public static extern IntPtr ProxyObject_getProxyOptions(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setProxyOptions")]
  public static extern void ProxyObject_setProxyOptions(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getProxyObject")]
  public static extern IntPtr ProxyObject_getProxyObject(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setProxyObject")]
  public static extern void ProxyObject_setProxyObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setLocation")]
  public static extern void ProxyObject_setLocation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getLocation")]
  public static extern IntPtr ProxyObject_getLocation(HandleRef jarg1);

  /// <summary>
  /// ProxyLoading has both a getter and a setter, but ProxySaving has only a setter here, so its
  /// current state cannot be read through these entry points.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getProxyLoading")]
  public static extern bool ProxyObject_getProxyLoading(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setProxyLoading")]
  public static extern void ProxyObject_setProxyLoading(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setProxySaving")]
  public static extern void ProxyObject_setProxySaving(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getOptions")]
  public static extern IntPtr ProxyObject_getOptions(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setOptions")]
  public static extern void ProxyObject_setOptions(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// CacheEnabled and ReadOnly are get-and-set BOOL pairs, both using 4-byte marshalling.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getCacheEnabled")]
  public static extern bool ProxyObject_getCacheEnabled(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setCacheEnabled")]
  public static extern void ProxyObject_setCacheEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_getReadOnly")]
  public static extern bool ProxyObject_getReadOnly(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_setReadOnly")]
  public static extern void ProxyObject_setReadOnly(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_isProxyObjectValid")]
  public static extern bool ProxyObject_isProxyObjectValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_isDirty")]
  public static extern bool ProxyObject_isDirty(HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so whether a load succeeded has to be checked afterwards, for example through
  /// isExternalProxyLoaded above.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_loadExternalReference")]
  public static extern void ProxyObject_loadExternalReference(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_registerCallback")]
  public static extern void ProxyObject_registerCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_unregisterCallback")]
  public static extern void ProxyObject_unregisterCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ProxyObject")]
  public static extern void delete_ProxyObject(HandleRef jarg1);

  /// <summary>
  /// inf and nan return doubles, and finf and fnan return floats, all copied as IEEE 754 values. If
  /// a result is a NaN, comparing it with itself using == yields false, so double.IsNaN or
  /// float.IsNaN has to be used to test it.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_inf")]
  public static extern double inf();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_finf")]
  public static extern float finf();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_nan")]
  public static extern double nan();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_fnan")]
  public static extern float fnan();

  /// <summary>
  /// Separate double and float exports. A float passed to the double export widens exactly, so
  /// infinities and NaNs stay what they were.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_isFinite__SWIG_0")]
  public static extern bool isFinite__SWIG_0(double jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_isFinite__SWIG_1")]
  public static extern bool isFinite__SWIG_1(float jarg1);

  /// <summary>
  /// The two-argument and one-argument dblEq are separate exports, so the single-argument form is
  /// not a shorthand the compiler fills in.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_dblEq__SWIG_0")]
  public static extern bool dblEq__SWIG_0(double jarg1, double jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_dblEq__SWIG_1")]
  public static extern bool dblEq__SWIG_1(double jarg1);

  /// <summary>
  /// Despite the name, both operands are doubles, so float values are widened before the call and
  /// no float rounding happens on the managed side.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_fltEq")]
  public static extern bool fltEq(double jarg1, double jarg2);

  /// <summary>
  /// r2d and d2r take and return a double each, passed by value with no wrapper involved.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_r2d")]
  public static extern double r2d(double jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_d2r")]
  public static extern double d2r(double jarg1);

  /// <summary>
  /// round_banking numbers its one-argument export _SWIG_0 and its two-argument export _SWIG_1,
  /// while round_n and round_with_unit do the reverse. The suffix says nothing about the arity.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_round_banking__SWIG_0")]
  public static extern double round_banking__SWIG_0(double jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_round_banking__SWIG_1")]
  public static extern double round_banking__SWIG_1(double jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_round_n__SWIG_0")]
  public static extern double round_n__SWIG_0(double jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_round_n__SWIG_1")]
  public static extern double round_n__SWIG_1(double jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_round_with_unit__SWIG_0")]
  public static extern double round_with_unit__SWIG_0(double jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_round_with_unit__SWIG_1")]
  public static extern double round_with_unit__SWIG_1(double jarg1);

  /// <summary>
  /// The Vec2i constructors take nothing, two ints, or a single wrapper. Two exports share that
  /// last signature, so only the name chosen separates them.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec2i__SWIG_0")]
  public static extern IntPtr new_Vec2i__SWIG_0();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec2i__SWIG_1")]
  public static extern IntPtr new_Vec2i__SWIG_1(int jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec2i__SWIG_2")]
  public static extern IntPtr new_Vec2i__SWIG_2(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec2i__SWIG_3")]
  public static extern IntPtr new_Vec2i__SWIG_3(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Vec2i")]
  public static extern void delete_Vec2i(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2i_isValid")]
  public static extern bool Vec2i_isValid(HandleRef jarg1);

  /// <summary>
  /// The coordinate getters return double even for this integer vector. Every int converts to
  /// double exactly, since a double holds integers up to 2^53, so 2147483647 comes back unchanged.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2i_x")]
  public static extern double Vec2i_x(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2i_y")]
  public static extern double Vec2i_y(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2i_toString")]
  public static extern IntPtr Vec2i_toString(HandleRef jarg1);

  /// <summary>
  /// Vec2 has only a parameterless constructor here, so its coordinates cannot be set at
  /// construction through these entry points.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec2")]
  public static extern IntPtr new_Vec2();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Vec2")]
  public static extern void delete_Vec2(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2_isValid")]
  public static extern bool Vec2_isValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2_x")]
  public static extern double Vec2_x(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2_y")]
  public static extern double Vec2_y(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2_toString")]
  public static extern IntPtr Vec2_toString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec3__SWIG_0")]
  public static extern IntPtr new_Vec3__SWIG_0();

  /// <summary>
  /// Three doubles go by value in declaration order. The X_get, Y_get and Z_get getters read them
  /// back, and no setters are declared.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec3__SWIG_1")]
  public static extern IntPtr new_Vec3__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Vec3")]
  public static extern void delete_Vec3(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec3_isValid")]
  public static extern bool Vec3_isValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec3_length")]
  public static extern double Vec3_length(HandleRef jarg1);

  /// <summary>
  /// Takes three wrappers and returns a double, so computing an angle needs native vectors alive
  /// for the call rather than plain numbers.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec3_angle")]
  public static extern double Vec3_angle(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec3_toString")]
  public static extern IntPtr Vec3_toString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec3_X_get")]
  public static extern double Vec3_X_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec3_Y_get")]
  public static extern double Vec3_Y_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec3_Z_get")]
  public static extern double Vec3_Z_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec4i__SWIG_0")]
  public static extern IntPtr new_Vec4i__SWIG_0();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec4i__SWIG_1")]
  public static extern IntPtr new_Vec4i__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Four ints, with the getters below returning doubles, so every component reads back exactly.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec4i__SWIG_2")]
  public static extern IntPtr new_Vec4i__SWIG_2(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Vec4i")]
  public static extern void delete_Vec4i(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4i_isValid")]
  public static extern bool Vec4i_isValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4i_x")]
  public static extern double Vec4i_x(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4i_y")]
  public static extern double Vec4i_y(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4i_z")]
  public static extern double Vec4i_z(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4i_w")]
  public static extern double Vec4i_w(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4i_toString")]
  public static extern IntPtr Vec4i_toString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec4__SWIG_0")]
  public static extern IntPtr new_Vec4__SWIG_0();

  /// <summary>
  /// Four doubles go by value in declaration order, and the x, y, z and w getters read them back
  /// with no setters declared.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Vec4__SWIG_1")]
  public static extern IntPtr new_Vec4__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Vec4")]
  public static extern void delete_Vec4(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4_isValid")]
  public static extern bool Vec4_isValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4_x")]
  public static extern double Vec4_x(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4_y")]
  public static extern double Vec4_y(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4_z")]
  public static extern double Vec4_z(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4_w")]
  public static extern double Vec4_w(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4_toString")]
  public static extern IntPtr Vec4_toString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Quat__SWIG_0")]
  public static extern IntPtr new_Quat__SWIG_0();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Quat__SWIG_1")]
  public static extern IntPtr new_Quat__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Quat__SWIG_2")]
  public static extern IntPtr new_Quat__SWIG_2(double jarg1, double jarg2, double jarg3, double jarg4);

  /// <summary>
  /// Argument types alternate double, wrapper, double, wrapper, double, wrapper. A misordered call
  /// fails to compile, because a wrapper cannot stand in for a double.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Quat__SWIG_3")]
  public static extern IntPtr new_Quat__SWIG_3(double jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Quat")]
  public static extern void delete_Quat(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_isValid")]
  public static extern bool Quat_isValid(HandleRef jarg1);

  /// <summary>
  /// Returns nothing and takes three extra wrappers, so its output can only reach native objects
  /// passed in. fromEulerAngles below goes the other way, taking three plain doubles and returning
  /// a pointer.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_getEulerAngles")]
  public static extern void Quat_getEulerAngles(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_fromEulerAngles")]
  public static extern IntPtr Quat_fromEulerAngles(double jarg1, double jarg2, double jarg3);

  /// <summary>
  /// yawX, pitchY and rollZ return doubles directly. The X_get to W_get getters further down read
  /// the four stored components instead.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_yawX")]
  public static extern double Quat_yawX(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_pitchY")]
  public static extern double Quat_pitchY(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_rollZ")]
  public static extern double Quat_rollZ(HandleRef jarg1);

  /// <summary>
  /// Takes two wrappers beside the quaternion and returns nothing, so the result can only show up
  /// in native state.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_makeRotate")]
  public static extern void Quat_makeRotate(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_toString")]
  public static extern IntPtr Quat_toString(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_X_get")]
  public static extern double Quat_X_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_Y_get")]
  public static extern double Quat_Y_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_Z_get")]
  public static extern double Quat_Z_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_W_get")]
  public static extern double Quat_W_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Matrix__SWIG_0")]
  public static extern IntPtr new_Matrix__SWIG_0();

  /// <summary>
  /// Sixteen doubles go by value, 128 bytes of arguments, in declaration order. Nothing on the
  /// managed side ties jarg1..jarg16 to the x1..w4 getters below, so the order must match the
  /// native constructor exactly.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Matrix__SWIG_1")]
  public static extern IntPtr new_Matrix__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, double jarg16);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Matrix")]
  public static extern void delete_Matrix(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_isValid")]
  public static extern bool Matrix_isValid(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_isIdentity")]
  public static extern bool Matrix_isIdentity(HandleRef jarg1);

  /// <summary>
  /// mult takes three wrappers and returns nothing. The _SWIG_0 forms of preMult and postMult also
  /// return void, while the _SWIG_1 forms return a pointer, so the same names switch between
  /// changing native state and yielding a new object.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_mult")]
  public static extern void Matrix_mult(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_preMult__SWIG_0")]
  public static extern void Matrix_preMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_postMult__SWIG_0")]
  public static extern void Matrix_postMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to a separate native matrix that needs its own wrapper.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_invert")]
  public static extern IntPtr Matrix_invert(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_postMult__SWIG_1")]
  public static extern IntPtr Matrix_postMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_preMult__SWIG_1")]
  public static extern IntPtr Matrix_preMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_toString")]
  public static extern IntPtr Matrix_toString(HandleRef jarg1);

  /// <summary>
  /// Takes a wrapper and returns a pointer, the counterpart of toString above, so both text and
  /// matrix travel as native objects.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_fromString")]
  public static extern IntPtr Matrix_fromString(HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer. If it points into jarg1's storage, jarg1's wrapper must stay alive
  /// while it is used, since the HandleRef's protection ends at return.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_ptr")]
  public static extern IntPtr Matrix_ptr(HandleRef jarg1);

  /// <summary>
  /// Rotation and Scale have only getters here, while Transform has a getter and a setter, so
  /// Transform is the only one of the three that can be assigned through these entry points.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_Rotation_get")]
  public static extern IntPtr Matrix_Rotation_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_Transform_set")]
  public static extern void Matrix_Transform_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_Transform_get")]
  public static extern IntPtr Matrix_Transform_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_Scale_get")]
  public static extern IntPtr Matrix_Scale_get(HandleRef jarg1);

  /// <summary>
  /// The sixteen element getters from x1 to w4 return doubles, and no setters are declared for
  /// them. Each element read is a separate native transition, so reading all sixteen costs sixteen
  /// calls.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_x1_get")]
  public static extern double Matrix_x1_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_y1_get")]
  public static extern double Matrix_y1_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_z1_get")]
  public static extern double Matrix_z1_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_w1_get")]
  public static extern double Matrix_w1_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_x2_get")]
  public static extern double Matrix_x2_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_y2_get")]
  public static extern double Matrix_y2_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_z2_get")]
  public static extern double Matrix_z2_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_w2_get")]
  public static extern double Matrix_w2_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_x3_get")]
  public static extern double Matrix_x3_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_y3_get")]
  public static extern double Matrix_y3_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_z3_get")]
  public static extern double Matrix_z3_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_w3_get")]
  public static extern double Matrix_w3_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_x4_get")]
  public static extern double Matrix_x4_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_y4_get")]
  public static extern double Matrix_y4_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_z4_get")]
  public static extern double Matrix_z4_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_w4_get")]
  public static extern double Matrix_w4_get(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_invalid")]
  public static extern IntPtr StringList_invalid();

  /// <summary>
  /// The StringList constructors take a uint count, nothing, a string with a separator char, or a
  /// string alone. The char crosses as one ANSI byte and the string as a temporary ANSI copy.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_StringList__SWIG_0")]
  public static extern IntPtr new_StringList__SWIG_0(uint jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_StringList__SWIG_1")]
  public static extern IntPtr new_StringList__SWIG_1();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_StringList__SWIG_2")]
  public static extern IntPtr new_StringList__SWIG_2(string jarg1, char jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_StringList__SWIG_3")]
  public static extern IntPtr new_StringList__SWIG_3(string jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_assign")]
  public static extern void StringList_assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_add__SWIG_0")]
  public static extern void StringList_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This add takes a string wrapper and a separator char, while add__SWIG_0 takes just the
  /// wrapper. The char again crosses as one byte.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_add__SWIG_1")]
  public static extern void StringList_add__SWIG_1(HandleRef jarg1, HandleRef jarg2, char jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_insert")]
  public static extern void StringList_insert(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// insert and remove take uint positions, with the usual wrap-around when an int is cast:
  /// (uint)-1 is 4294967295.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_remove")]
  public static extern void StringList_remove(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_addRange")]
  public static extern void StringList_addRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_resize")]
  public static extern void StringList_resize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The count is a uint, and get takes a uint index, so an index loop needs no casts.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_size")]
  public static extern uint StringList_size(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_get")]
  public static extern IntPtr StringList_get(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_set")]
  public static extern void StringList_set(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_clone")]
  public static extern IntPtr StringList_clone(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_clear")]
  public static extern void StringList_clear(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_contains")]
  public static extern bool StringList_contains(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a BOOL rather than an index, so any position found can only come back through one of
  /// the wrapper arguments.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_indexOf")]
  public static extern bool StringList_indexOf(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// at and get above share one signature. Which export runs depends only on the name.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_at")]
  public static extern IntPtr StringList_at(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// join takes a separator char, as one ANSI byte, and optionally a further wrapper, and returns a
  /// pointer to the joined native string.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_join__SWIG_0")]
  public static extern IntPtr StringList_join__SWIG_0(HandleRef jarg1, char jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_join__SWIG_1")]
  public static extern IntPtr StringList_join__SWIG_1(HandleRef jarg1, char jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_StringList")]
  public static extern void delete_StringList(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_invalid")]
  public static extern IntPtr ParameterList_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterList__SWIG_0")]
  public static extern IntPtr new_ParameterList__SWIG_0();

  /// <summary>
  /// Built from a wrapper and a separator char, or from a wrapper alone, each through its own
  /// export.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterList__SWIG_1")]
  public static extern IntPtr new_ParameterList__SWIG_1(HandleRef jarg1, char jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterList__SWIG_2")]
  public static extern IntPtr new_ParameterList__SWIG_2(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_getParameter")]
  public static extern IntPtr ParameterList_getParameter(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_size")]
  public static extern uint ParameterList_size(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_addParameter")]
  public static extern void ParameterList_addParameter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_findParameter__SWIG_0")]
  public static extern IntPtr ParameterList_findParameter__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_findParameterByTag")]
  public static extern IntPtr ParameterList_findParameterByTag(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// One indexOf takes a parameter wrapper and the other a string, and both return a signed int,
  /// while getParameter and removeParameter__SWIG_1 take uint positions. A result must be checked
  /// for being negative before it is cast.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_indexOf__SWIG_0")]
  public static extern int ParameterList_indexOf__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_indexOf__SWIG_1")]
  public static extern int ParameterList_indexOf__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_findParameter__SWIG_1")]
  public static extern IntPtr ParameterList_findParameter__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// removeParameter by wrapper and by uint index are separate exports.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_removeParameter__SWIG_0")]
  public static extern void ParameterList_removeParameter__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_removeParameter__SWIG_1")]
  public static extern void ParameterList_removeParameter__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_contains")]
  public static extern bool ParameterList_contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_assign")]
  public static extern void ParameterList_assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_insert")]
  public static extern void ParameterList_insert(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_registerCallback")]
  public static extern void ParameterList_registerCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_unregisterCallback")]
  public static extern void ParameterList_unregisterCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_clear")]
  public static extern void ParameterList_clear(HandleRef jarg1);

  /// <summary>
  /// calculateHash with a flag and without one are separate exports, and both return pointers to
  /// native objects rather than numbers.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_calculateHash__SWIG_0")]
  public static extern IntPtr ParameterList_calculateHash__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_calculateHash__SWIG_1")]
  public static extern IntPtr ParameterList_calculateHash__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ParameterList")]
  public static extern void delete_ParameterList(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_invalid")]
  public static extern IntPtr ParameterGroups_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterGroups")]
  public static extern IntPtr new_ParameterGroups();

  /// <summary>
  /// The group count is a uint and getParameterGroup takes a uint index, so an index loop needs no
  /// casts.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_getParameterGroup")]
  public static extern IntPtr ParameterGroups_getParameterGroup(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_getNumParametersGroups")]
  public static extern uint ParameterGroups_getNumParametersGroups(HandleRef jarg1);

  /// <summary>
  /// Adding, moving and removing parameters between groups each take two wrappers beside the groups
  /// object.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_addParameterGroup")]
  public static extern void ParameterGroups_addParameterGroup(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_addParameterToGroup")]
  public static extern void ParameterGroups_addParameterToGroup(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_removeParameterFromGroup")]
  public static extern void ParameterGroups_removeParameterFromGroup(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_findParameterGroup")]
  public static extern IntPtr ParameterGroups_findParameterGroup(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_removeParameterGroup")]
  public static extern void ParameterGroups_removeParameterGroup(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_assign")]
  public static extern void ParameterGroups_assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_clear")]
  public static extern void ParameterGroups_clear(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_registerCallback")]
  public static extern void ParameterGroups_registerCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_unregisterCallback")]
  public static extern void ParameterGroups_unregisterCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ParameterGroups")]
  public static extern void delete_ParameterGroups(HandleRef jarg1);

  /// <summary>
  /// The callback constructors take a bool or nothing, and the two differ only by export.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParametricSystemCallback__SWIG_0")]
  public static extern IntPtr new_ParametricSystemCallback__SWIG_0(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParametricSystemCallback__SWIG_1")]
  public static extern IntPtr new_ParametricSystemCallback__SWIG_1();

  /// <summary>
  /// Calls into the native handlers directly from managed code, separate from director_connect,
  /// which lets native code call managed delegates.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystemCallback_onRebuildFinished")]
  public static extern void ParametricSystemCallback_onRebuildFinished(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystemCallback_onContaminated")]
  public static extern void ParametricSystemCallback_onContaminated(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ParametricSystemCallback")]
  public static extern void delete_ParametricSystemCallback(HandleRef jarg1);

  /// <summary>
  /// The marshaller turns each delegate into a native function pointer in argument order, so
  /// delegate0 and delegate1 must be passed in the order the native side expects. A function
  /// pointer does not keep its delegate alive, so the managed side has to hold both delegates for
  /// as long as native code may call them.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystemCallback_director_connect")]
  public static extern void ParametricSystemCallback_director_connect(HandleRef jarg1, ParametricSystemCallback.SwigDelegateParametricSystemCallback_0 delegate0, ParametricSystemCallback.SwigDelegateParametricSystemCallback_1 delegate1);

  /// <summary>
  /// Two constructors share the single-HandleRef signature and one takes nothing. Only the name
  /// separates the first two.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParametricSystem__SWIG_0")]
  public static extern IntPtr new_ParametricSystem__SWIG_0(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParametricSystem__SWIG_1")]
  public static extern IntPtr new_ParametricSystem__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_invalid")]
  public static extern IntPtr ParametricSystem_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParametricSystem__SWIG_2")]
  public static extern IntPtr new_ParametricSystem__SWIG_2();

  /// <summary>
  /// Takes an expression wrapper and returns a pointer to a native result.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_evaluateExpression")]
  public static extern IntPtr ParametricSystem_evaluateExpression(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_documentLocation")]
  public static extern IntPtr ParametricSystem_documentLocation(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_setDocumentLocation")]
  public static extern void ParametricSystem_setDocumentLocation(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// setDirty writes a BOOL and isDirty reads one back, both as 4-byte values.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_setDirty")]
  public static extern void ParametricSystem_setDirty(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_isDirty")]
  public static extern bool ParametricSystem_isDirty(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getType")]
  public static extern IntPtr ParametricSystem_getType(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_setType")]
  public static extern void ParametricSystem_setType(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getDisplayName")]
  public static extern IntPtr ParametricSystem_getDisplayName(HandleRef jarg1);

  /// <summary>
  /// recalculateHash with and without a flag each return a pointer, and getHash returns one too.
  /// Each result needs its own wrapper.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_recalculateHash__SWIG_0")]
  public static extern IntPtr ParametricSystem_recalculateHash__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_recalculateHash__SWIG_1")]
  public static extern IntPtr ParametricSystem_recalculateHash__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getHash")]
  public static extern IntPtr ParametricSystem_getHash(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getTranslationDatabase")]
  public static extern IntPtr ParametricSystem_getTranslationDatabase(HandleRef jarg1);

  /// <summary>
  /// Takes two wrappers beside the system and returns nothing. If native code keeps either one, the
  /// caller keeps its wrapper alive.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_setTranslationDatabase")]
  public static extern void ParametricSystem_setTranslationDatabase(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getReferencedPathParameters")]
  public static extern IntPtr ParametricSystem_getReferencedPathParameters(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_copyFrom")]
  public static extern void ParametricSystem_copyFrom(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// beginEdit and the two endEdit forms return nothing, and this class keeps no count between
  /// them, so any pairing of begin and end is enforced, if at all, by native code.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_beginEdit")]
  public static extern void ParametricSystem_beginEdit(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_endEdit__SWIG_0")]
  public static extern void ParametricSystem_endEdit__SWIG_0(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_endEdit__SWIG_1")]
  public static extern void ParametricSystem_endEdit__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getNumParameters")]
  public static extern uint ParametricSystem_getNumParameters(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getParameter")]
  public static extern IntPtr ParametricSystem_getParameter(HandleRef jarg1, uint jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_findParameter")]
  public static extern IntPtr ParametricSystem_findParameter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes three wrappers and a string, and the three-wrapper form below leaves out the string. The
  /// string is a temporary ANSI copy freed after the call.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_findOrAddExpression__SWIG_0")]
  public static extern IntPtr ParametricSystem_findOrAddExpression__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, string jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_findOrAddExpression__SWIG_1")]
  public static extern IntPtr ParametricSystem_findOrAddExpression__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_findParameterByTag")]
  public static extern IntPtr ParametricSystem_findParameterByTag(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Has the same signature as findParameterByTag above but binds to another export, so the two are
  /// chosen only by name.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_findParameterByTagSafe")]
  public static extern IntPtr ParametricSystem_findParameterByTagSafe(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The addParameter forms differ in signature: _SWIG_0 takes two wrappers and returns a pointer,
  /// _SWIG_1 takes a wrapper and a string and returns a pointer, and _SWIG_2 takes one wrapper and
  /// returns nothing.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_addParameter__SWIG_0")]
  public static extern IntPtr ParametricSystem_addParameter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_addParameter__SWIG_1")]
  public static extern IntPtr ParametricSystem_addParameter__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_insertParameter")]
  public static extern IntPtr ParametricSystem_insertParameter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_addParameter__SWIG_2")]
  public static extern void ParametricSystem_addParameter__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Both removeParameter exports take the same (wrapper, wrapper) arguments, so the compiler
  /// cannot tell them apart and only the name decides which one runs.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_removeParameter__SWIG_0")]
  public static extern void ParametricSystem_removeParameter__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_removeParameter__SWIG_1")]
  public static extern void ParametricSystem_removeParameter__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getGroupedParameters")]
  public static extern IntPtr ParametricSystem_getGroupedParameters(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// getGroupedParameters, getInputParameters and getAllParameters each take a second wrapper,
  /// while getInputUiParameters takes none. All of them return pointers.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getInputParameters")]
  public static extern IntPtr ParametricSystem_getInputParameters(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getInputUiParameters")]
  public static extern IntPtr ParametricSystem_getInputUiParameters(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_getAllParameters")]
  public static extern IntPtr ParametricSystem_getAllParameters(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_isInputUiParameter")]
  public static extern bool ParametricSystem_isInputUiParameter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// saveToFile returns a BOOL, while readFromFile returns a pointer. Each direction has a
  /// two-argument and a one-argument export.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_saveToFile__SWIG_0")]
  public static extern bool ParametricSystem_saveToFile__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_saveToFile__SWIG_1")]
  public static extern bool ParametricSystem_saveToFile__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_readFromFile__SWIG_0")]
  public static extern IntPtr ParametricSystem_readFromFile__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_readFromFile__SWIG_1")]
  public static extern IntPtr ParametricSystem_readFromFile__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_readUiTemplate")]
  public static extern IntPtr ParametricSystem_readUiTemplate(HandleRef jarg1);

  /// <summary>
  /// Parameterless and returns a pointer, so it can be called before any system exists.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_uiTemplateExt")]
  public static extern IntPtr ParametricSystem_uiTemplateExt();

  /// <summary>
  /// rebuild with and without a second wrapper are separate exports returning nothing, and
  /// setRebuildEnabled takes a BOOL.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_rebuild__SWIG_0")]
  public static extern void ParametricSystem_rebuild__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_rebuild__SWIG_1")]
  public static extern void ParametricSystem_rebuild__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_setRebuildEnabled")]
  public static extern void ParametricSystem_setRebuildEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// ParametricSystem's register and unregister pair works like the others: nothing is stored here
  /// between the calls.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_registerCallback")]
  public static extern void ParametricSystem_registerCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_unregisterCallback")]
  public static extern void ParametricSystem_unregisterCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ParametricSystem")]
  public static extern void delete_ParametricSystem(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_invalid")]
  public static extern IntPtr Project_invalid();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_Project")]
  public static extern IntPtr new_Project();

  /// <summary>
  /// The parameter name is a managed string and the value a wrapper. The string is a temporary ANSI
  /// copy, so names with characters outside that encoding may be altered before native code stores
  /// them.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_addOrUpdateParameter")]
  public static extern void Project_addOrUpdateParameter(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_removeParameter")]
  public static extern void Project_removeParameter(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Looks a parameter up by a managed string and returns a pointer to wrap. removeParameter takes
  /// the same kind of string.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_findParameter")]
  public static extern IntPtr Project_findParameter(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_getNumParameters")]
  public static extern uint Project_getNumParameters(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_clearParameters")]
  public static extern void Project_clearParameters(HandleRef jarg1);

  /// <summary>
  /// The project id is a plain int in both directions, so it round-trips unchanged.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_getProjectID")]
  public static extern int Project_getProjectID(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_setProjectID")]
  public static extern void Project_setProjectID(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The version, last change, application and document URI getters return managed string copies,
  /// and their setters take strings. Both directions pass through ANSI conversion, so characters
  /// outside that encoding may not survive a round trip.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_getVersion")]
  public static extern string Project_getVersion(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_setVersion")]
  public static extern void Project_setVersion(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_getLastChange")]
  public static extern string Project_getLastChange(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_setLastChange")]
  public static extern void Project_setLastChange(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_getApplication")]
  public static extern string Project_getApplication(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_setApplication")]
  public static extern void Project_setApplication(HandleRef jarg1, string jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_getDocumentUri")]
  public static extern string Project_getDocumentUri(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_setDocumentUri")]
  public static extern void Project_setDocumentUri(HandleRef jarg1, string jarg2);

  /// <summary>
  /// getProxy_1 and setProxy_1 carry a plain _1 suffix rather than _SWIG_ and are bound by their
  /// EntryPoint names like every other member here.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_getProxy_1")]
  public static extern IntPtr Project_getProxy_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_setProxy_1")]
  public static extern void Project_setProxy_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a pointer to a native map. If that map lives inside jarg1's object, the caller must
  /// keep jarg1's wrapper alive while using it.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_getParameterMapInternal")]
  public static extern IntPtr Project_getParameterMapInternal(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_Project")]
  public static extern void delete_Project(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_BoundingBox")]
  public static extern IntPtr new_BoundingBox();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_BoundingBox")]
  public static extern void delete_BoundingBox(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_valid")]
  public static extern bool BoundingBox_valid(HandleRef jarg1);

  /// <summary>
  /// set takes six doubles in declaration order or two wrappers. With six doubles, a misordered
  /// call compiles silently.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_set__SWIG_0")]
  public static extern void BoundingBox_set__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_set__SWIG_1")]
  public static extern void BoundingBox_set__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Each bound is a separate native call returning a double, so reading all six means six
  /// transitions.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_xMin")]
  public static extern double BoundingBox_xMin(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_yMin")]
  public static extern double BoundingBox_yMin(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_zMin")]
  public static extern double BoundingBox_zMin(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_xMax")]
  public static extern double BoundingBox_xMax(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_yMax")]
  public static extern double BoundingBox_yMax(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_zMax")]
  public static extern double BoundingBox_zMax(HandleRef jarg1);

  /// <summary>
  /// center returns a pointer to a vector object, while radius and radius2 return doubles directly.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_center")]
  public static extern IntPtr BoundingBox_center(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_radius")]
  public static extern double BoundingBox_radius(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_radius2")]
  public static extern double BoundingBox_radius2(HandleRef jarg1);

  /// <summary>
  /// Takes a uint corner number and returns a pointer. A negative int needs a cast, and (uint)-1 is
  /// 4294967295.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_corner")]
  public static extern IntPtr BoundingBox_corner(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// expandBy__SWIG_0 and __SWIG_2 share the (wrapper, wrapper) signature, and __SWIG_1 takes three
  /// doubles. The name decides between the two wrapper forms.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_expandBy__SWIG_0")]
  public static extern void BoundingBox_expandBy__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_expandBy__SWIG_1")]
  public static extern void BoundingBox_expandBy__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_expandBy__SWIG_2")]
  public static extern void BoundingBox_expandBy__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// intersect returns a pointer to a new object, while intersects returns only a BOOL.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_intersect")]
  public static extern IntPtr BoundingBox_intersect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_intersects")]
  public static extern bool BoundingBox_intersects(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_contains__SWIG_0")]
  public static extern bool BoundingBox_contains__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The contains form with an extra double is a separate export from the one without it, so no
  /// default is supplied by the compiler.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_contains__SWIG_1")]
  public static extern bool BoundingBox_contains__SWIG_1(HandleRef jarg1, HandleRef jarg2, double jarg3);

  /// <summary>
  /// Two constructors, taking a bool or nothing, and each is a separate export.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterCallback__SWIG_0")]
  public static extern IntPtr new_ParameterCallback__SWIG_0(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterCallback__SWIG_1")]
  public static extern IntPtr new_ParameterCallback__SWIG_1();

  /// <summary>
  /// onValueChanging takes two wrappers and onValueChanged one. Both return nothing.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterCallback_onValueChanging")]
  public static extern void ParameterCallback_onValueChanging(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterCallback_onValueChanged")]
  public static extern void ParameterCallback_onValueChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterCallback_onSetParameter")]
  public static extern void ParameterCallback_onSetParameter(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Has the same signature as onSetParameter above but binds to a different export, so the two are
  /// not interchangeable, and which native behaviour runs depends only on the name used.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterCallback_onSetParameterSwigExplicitParameterCallback")]
  public static extern void ParameterCallback_onSetParameterSwigExplicitParameterCallback(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ParameterCallback")]
  public static extern void delete_ParameterCallback(HandleRef jarg1);

  /// <summary>
  /// Three delegates become three native function pointers in argument order. Each must stay
  /// referenced from managed code while native code may call it, because the function pointer alone
  /// does not keep its delegate from being collected.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterCallback_director_connect")]
  public static extern void ParameterCallback_director_connect(HandleRef jarg1, ParameterCallback.SwigDelegateParameterCallback_0 delegate0, ParameterCallback.SwigDelegateParameterCallback_1 delegate1, ParameterCallback.SwigDelegateParameterCallback_2 delegate2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ConstraintCallback__SWIG_0")]
  public static extern IntPtr new_ConstraintCallback__SWIG_0(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ConstraintCallback__SWIG_1")]
  public static extern IntPtr new_ConstraintCallback__SWIG_1();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ConstraintCallback_onConstraintChanging")]
  public static extern void ConstraintCallback_onConstraintChanging(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ConstraintCallback_onConstraintChanged")]
  public static extern void ConstraintCallback_onConstraintChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ConstraintCallback")]
  public static extern void delete_ConstraintCallback(HandleRef jarg1);

  /// <summary>
  /// Two delegates, connected in the order delegate0 then delegate1. Swapping them would send each
  /// event to the other handler.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ConstraintCallback_director_connect")]
  public static extern void ConstraintCallback_director_connect(HandleRef jarg1, ConstraintCallback.SwigDelegateConstraintCallback_0 delegate0, ConstraintCallback.SwigDelegateConstraintCallback_1 delegate1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_EnumerationConstraintCallback__SWIG_0")]
  public static extern IntPtr new_EnumerationConstraintCallback__SWIG_0(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_EnumerationConstraintCallback__SWIG_1")]
  public static extern IntPtr new_EnumerationConstraintCallback__SWIG_1();

  /// <summary>
  /// The four notification entry points take a plain int, so no wrapper is needed for the position.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraintCallback_onEnumerationInserted")]
  public static extern void EnumerationConstraintCallback_onEnumerationInserted(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraintCallback_onEnumerationRemoved")]
  public static extern void EnumerationConstraintCallback_onEnumerationRemoved(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraintCallback_onEnumerationAboutToInsert")]
  public static extern void EnumerationConstraintCallback_onEnumerationAboutToInsert(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraintCallback_onEnumerationAboutToRemove")]
  public static extern void EnumerationConstraintCallback_onEnumerationAboutToRemove(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_EnumerationConstraintCallback")]
  public static extern void delete_EnumerationConstraintCallback(HandleRef jarg1);

  /// <summary>
  /// Four delegates are passed in numbered order. Each one is kept alive only by managed
  /// references, not by the native function pointer made from it.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraintCallback_director_connect")]
  public static extern void EnumerationConstraintCallback_director_connect(HandleRef jarg1, EnumerationConstraintCallback.SwigDelegateEnumerationConstraintCallback_0 delegate0, EnumerationConstraintCallback.SwigDelegateEnumerationConstraintCallback_1 delegate1, EnumerationConstraintCallback.SwigDelegateEnumerationConstraintCallback_2 delegate2, EnumerationConstraintCallback.SwigDelegateEnumerationConstraintCallback_3 delegate3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterGroupsCallback__SWIG_0")]
  public static extern IntPtr new_ParameterGroupsCallback__SWIG_0(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterGroupsCallback__SWIG_1")]
  public static extern IntPtr new_ParameterGroupsCallback__SWIG_1();

  /// <summary>
  /// The group notifications take a plain int each and return nothing.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroupsCallback_onGroupAboutToBeRemoved")]
  public static extern void ParameterGroupsCallback_onGroupAboutToBeRemoved(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroupsCallback_onGroupRemoved")]
  public static extern void ParameterGroupsCallback_onGroupRemoved(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroupsCallback_onGroupInserted")]
  public static extern void ParameterGroupsCallback_onGroupInserted(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ParameterGroupsCallback")]
  public static extern void delete_ParameterGroupsCallback(HandleRef jarg1);

  /// <summary>
  /// Three delegates for the group callback. Their order fixes which native slot calls which
  /// managed handler.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroupsCallback_director_connect")]
  public static extern void ParameterGroupsCallback_director_connect(HandleRef jarg1, ParameterGroupsCallback.SwigDelegateParameterGroupsCallback_0 delegate0, ParameterGroupsCallback.SwigDelegateParameterGroupsCallback_1 delegate1, ParameterGroupsCallback.SwigDelegateParameterGroupsCallback_2 delegate2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterListCallback__SWIG_0")]
  public static extern IntPtr new_ParameterListCallback__SWIG_0(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterListCallback__SWIG_1")]
  public static extern IntPtr new_ParameterListCallback__SWIG_1();

  /// <summary>
  /// The five list notifications each take one int, matching the five delegates passed to
  /// director_connect below.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterListCallback_onParameterAboutToInsert")]
  public static extern void ParameterListCallback_onParameterAboutToInsert(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterListCallback_onParameterInserted")]
  public static extern void ParameterListCallback_onParameterInserted(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterListCallback_onParameterAboutToRemove")]
  public static extern void ParameterListCallback_onParameterAboutToRemove(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterListCallback_onParameterRemoved")]
  public static extern void ParameterListCallback_onParameterRemoved(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterListCallback_onParameterChanged")]
  public static extern void ParameterListCallback_onParameterChanged(HandleRef jarg1, int jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ParameterListCallback")]
  public static extern void delete_ParameterListCallback(HandleRef jarg1);

  /// <summary>
  /// Five delegates become five function pointers in argument order. All five must stay referenced
  /// from managed code while the native side may call them.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterListCallback_director_connect")]
  public static extern void ParameterListCallback_director_connect(HandleRef jarg1, ParameterListCallback.SwigDelegateParameterListCallback_0 delegate0, ParameterListCallback.SwigDelegateParameterListCallback_1 delegate1, ParameterListCallback.SwigDelegateParameterListCallback_2 delegate2, ParameterListCallback.SwigDelegateParameterListCallback_3 delegate3, ParameterListCallback.SwigDelegateParameterListCallback_4 delegate4);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ProxyObjectCallback__SWIG_0")]
  public static extern IntPtr new_ProxyObjectCallback__SWIG_0(bool jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ProxyObjectCallback__SWIG_1")]
  public static extern IntPtr new_ProxyObjectCallback__SWIG_1();

  /// <summary>
  /// onFileNameChanged and onProxyChanging each take two wrappers, while onProxyChanged below takes
  /// four.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObjectCallback_onFileNameChanged")]
  public static extern void ProxyObjectCallback_onFileNameChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObjectCallback_onProxyChanging")]
  public static extern void ProxyObjectCallback_onProxyChanging(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Five wrappers are passed, the most of any callback entry point here, and each is protected
  /// only for the duration of the call.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObjectCallback_onProxyChanged")]
  public static extern void ProxyObjectCallback_onProxyChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ProxyObjectCallback")]
  public static extern void delete_ProxyObjectCallback(HandleRef jarg1);

  /// <summary>
  /// Three delegates for the proxy callback, subject to the same rules on order and lifetime as the
  /// other director_connect calls.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObjectCallback_director_connect")]
  public static extern void ProxyObjectCallback_director_connect(HandleRef jarg1, ProxyObjectCallback.SwigDelegateProxyObjectCallback_0 delegate0, ProxyObjectCallback.SwigDelegateProxyObjectCallback_1 delegate1, ProxyObjectCallback.SwigDelegateProxyObjectCallback_2 delegate2);

  /// <summary>
  /// The map constructors take nothing or another map wrapper. size returns a uint and isEmpty a
  /// BOOL.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterMap__SWIG_0")]
  public static extern IntPtr new_ParameterMap__SWIG_0();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_ParameterMap__SWIG_1")]
  public static extern IntPtr new_ParameterMap__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_size")]
  public static extern uint ParameterMap_size(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_isEmpty")]
  public static extern bool ParameterMap_isEmpty(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_Clear")]
  public static extern void ParameterMap_Clear(HandleRef jarg1);

  /// <summary>
  /// getitem returns a pointer, while setitem and Add share the (map, key, value) signature and
  /// return nothing. Only the name decides which native insert runs.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_getitem")]
  public static extern IntPtr ParameterMap_getitem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_setitem")]
  public static extern void ParameterMap_setitem(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_ContainsKey")]
  public static extern bool ParameterMap_ContainsKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_Add")]
  public static extern void ParameterMap_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a BOOL, so a caller can tell from the result whether a key was removed.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_Remove")]
  public static extern bool ParameterMap_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The IntPtr returned here is the only value of its kind in this group, and get_next_key and
  /// destroy_iterator are the only calls that take one back. It has no HandleRef and no wrapper, so
  /// nothing but the caller keeps track of it until it is passed to destroy_iterator.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_create_iterator_begin")]
  public static extern IntPtr ParameterMap_create_iterator_begin(HandleRef jarg1);

  /// <summary>
  /// Takes the map as a HandleRef but the iterator as a bare IntPtr, and returns a pointer for the
  /// key that needs its own wrapper.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_get_next_key")]
  public static extern IntPtr ParameterMap_get_next_key(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// Receives the same bare iterator pointer. After this call that IntPtr must not be passed to
  /// get_next_key again, since nothing here clears it.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterMap_destroy_iterator")]
  public static extern void ParameterMap_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_ParameterMap")]
  public static extern void delete_ParameterMap(HandleRef jarg1);

  /// <summary>
  /// MapStringToParameter has the same shape as ParameterMap: constructors, size, isEmpty, Clear,
  /// item access, Add, Remove and the iterator trio.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_MapStringToParameter__SWIG_0")]
  public static extern IntPtr new_MapStringToParameter__SWIG_0();

  [DllImport("zalraLixRelease", EntryPoint="CSharp_new_MapStringToParameter__SWIG_1")]
  public static extern IntPtr new_MapStringToParameter__SWIG_1(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_size")]
  public static extern uint MapStringToParameter_size(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_isEmpty")]
  public static extern bool MapStringToParameter_isEmpty(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_Clear")]
  public static extern void MapStringToParameter_Clear(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_getitem")]
  public static extern IntPtr MapStringToParameter_getitem(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_setitem")]
  public static extern void MapStringToParameter_setitem(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_ContainsKey")]
  public static extern bool MapStringToParameter_ContainsKey(HandleRef jarg1, HandleRef jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_Add")]
  public static extern void MapStringToParameter_Add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_Remove")]
  public static extern bool MapStringToParameter_Remove(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The same iterator rules as ParameterMap apply: this bare IntPtr goes to get_next_key and
  /// finally to destroy_iterator, with nothing on the managed side tracking it.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_create_iterator_begin")]
  public static extern IntPtr MapStringToParameter_create_iterator_begin(HandleRef jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_get_next_key")]
  public static extern IntPtr MapStringToParameter_get_next_key(HandleRef jarg1, IntPtr jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_MapStringToParameter_destroy_iterator")]
  public static extern void MapStringToParameter_destroy_iterator(HandleRef jarg1, IntPtr jarg2);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_delete_MapStringToParameter")]
  public static extern void delete_MapStringToParameter(HandleRef jarg1);

  /// <summary>
  /// The Upcast entry points take and return bare IntPtrs with no HandleRef, so nothing keeps a
  /// wrapper alive during the call. The returned pointer, not the argument, is the one to use where
  /// the base-type view is expected, because the two need not be equal.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwString_SWIGUpcast")]
  public static extern IntPtr CwString_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Referenced_SWIGUpcast")]
  public static extern IntPtr Referenced_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Observer_SWIGUpcast")]
  public static extern IntPtr Observer_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ObserverSet_SWIGUpcast")]
  public static extern IntPtr ObserverSet_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_RefObject_SWIGUpcast")]
  public static extern IntPtr RefObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDate_SWIGUpcast")]
  public static extern IntPtr CwDate_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwTime_SWIGUpcast")]
  public static extern IntPtr CwTime_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwDateTime_SWIGUpcast")]
  public static extern IntPtr CwDateTime_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_CwVariant_SWIGUpcast")]
  public static extern IntPtr CwVariant_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Options_SWIGUpcast")]
  public static extern IntPtr Options_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Database_SWIGUpcast")]
  public static extern IntPtr Database_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_TranslationDatabase_SWIGUpcast")]
  public static extern IntPtr TranslationDatabase_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Constraint_SWIGUpcast")]
  public static extern IntPtr Constraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Array_SWIGUpcast")]
  public static extern IntPtr Array_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_IndexedArrayItem_SWIGUpcast")]
  public static extern IntPtr IndexedArrayItem_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ByteArray_SWIGUpcast")]
  public static extern IntPtr ByteArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_DoubleArray_SWIGUpcast")]
  public static extern IntPtr DoubleArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Double2DimArray_SWIGUpcast")]
  public static extern IntPtr Double2DimArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Image_SWIGUpcast")]
  public static extern IntPtr Image_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Enumeration_SWIGUpcast")]
  public static extern IntPtr Enumeration_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraint_SWIGUpcast")]
  public static extern IntPtr EnumerationConstraint_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Like every Upcast entry point, this converts one raw address into another. A wrapper built
  /// from the result does not own anything separately from the original object.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_Parameter_SWIGUpcast")]
  public static extern IntPtr Parameter_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObject_SWIGUpcast")]
  public static extern IntPtr ProxyObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2i_SWIGUpcast")]
  public static extern IntPtr Vec2i_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec2_SWIGUpcast")]
  public static extern IntPtr Vec2_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec3_SWIGUpcast")]
  public static extern IntPtr Vec3_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4i_SWIGUpcast")]
  public static extern IntPtr Vec4i_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Vec4_SWIGUpcast")]
  public static extern IntPtr Vec4_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Quat_SWIGUpcast")]
  public static extern IntPtr Quat_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Matrix_SWIGUpcast")]
  public static extern IntPtr Matrix_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_StringList_SWIGUpcast")]
  public static extern IntPtr StringList_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterList_SWIGUpcast")]
  public static extern IntPtr ParameterList_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroups_SWIGUpcast")]
  public static extern IntPtr ParameterGroups_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystemCallback_SWIGUpcast")]
  public static extern IntPtr ParametricSystemCallback_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParametricSystem_SWIGUpcast")]
  public static extern IntPtr ParametricSystem_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_Project_SWIGUpcast")]
  public static extern IntPtr Project_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_BoundingBox_SWIGUpcast")]
  public static extern IntPtr BoundingBox_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterCallback_SWIGUpcast")]
  public static extern IntPtr ParameterCallback_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ConstraintCallback_SWIGUpcast")]
  public static extern IntPtr ConstraintCallback_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_EnumerationConstraintCallback_SWIGUpcast")]
  public static extern IntPtr EnumerationConstraintCallback_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterGroupsCallback_SWIGUpcast")]
  public static extern IntPtr ParameterGroupsCallback_SWIGUpcast(IntPtr jarg1);

  [DllImport("zalraLixRelease", EntryPoint="CSharp_ParameterListCallback_SWIGUpcast")]
  public static extern IntPtr ParameterListCallback_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The last Upcast entry point. Its result stays valid only as long as the object behind the
  /// argument is alive.
  /// </summary>
  [DllImport("zalraLixRelease", EntryPoint="CSharp_ProxyObjectCallback_SWIGUpcast")]
  public static extern IntPtr ProxyObjectCallback_SWIGUpcast(IntPtr jarg1);
}

}
