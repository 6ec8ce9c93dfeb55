/*
 * Exposes a native map from CwString keys to Material values as a .NET IDictionary. It holds a
 * handle to the native object and forwards each operation through P/Invoke calls in
 * cwVisualDotNetReleasePINVOKE. After each native call it checks SWIGPendingException and rethrows
 * any exception the native side queued, so native errors surface as managed exceptions. Keys walks
 * a native iterator for exactly Count steps. Values, CopyTo and the nested enumerator build on
 * that key snapshot and then read each value through the indexer. All members share the handle and
 * the ownership flag, and Dispose clears the handle once.
 */
namespace zalmeTo.Visual {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using zalmeTo;
using zalmeTo.Base;


public class MaterialMap : IDisposable, IDictionary<CwString, Material> {
  /// <summary>
  /// Holds the native map pointer; HandleRef keeps this wrapper reachable for the length of each
  /// P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map. The parameterless and copy constructors set
  /// it; the pointer constructor takes it from the caller.
  /// </summary>
  protected bool swigCMemOwn;

  public MaterialMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null map reaches native code as a null pointer instead of
  /// raising a NullReferenceException here; the copy constructor relies on this.
  /// </summary>
  public static HandleRef getCPtr(MaterialMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose for a wrapper that was never disposed, so an owned native map is still released.
  /// </summary>
  ~MaterialMap() {
    Dispose();
  }

  /// <summary>
  /// The first call deletes the native map if owned and zeroes the handle; later calls see a zero
  /// handle and only suppress finalization again. The flag is cleared before the delete call so a
  /// repeat call cannot delete twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads and writes go through the native getitem and setitem; each read builds a new Material
  /// wrapper.
  /// </summary>
  public Material this[CwString key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey then getitem, so a missing key yields null and false
  /// without ever calling getitem.
  /// </summary>
  public bool TryGetValue(CwString key, out Material value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  /// <summary>
  /// The cast from the native unsigned size is unchecked by default, so a size above int.MaxValue
  /// would come out negative.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Reads the count first, then calls get_next_key exactly that many times on one native iterator;
  /// the loop never tests for the iterator's end. With zero entries no iterator is created.
  /// Example: a map of 3 entries yields a list of 3 keys in native iteration order.
  /// </summary>
  public ICollection<CwString> Keys {
    get {
      ICollection<CwString> keys = new List<CwString>();
      int size = this.Count;
      if (size > 0) {
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  /// <summary>
  /// Enumerates this map, so the keys are snapshotted first and each value is then read by key as a
  /// fresh wrapper.
  /// </summary>
  public ICollection<Material> Values {
    get {
      ICollection<Material> vals = new List<Material>();
      foreach (KeyValuePair<CwString, Material> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<CwString, Material> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes by key only when the stored value has the same unique id as item's value; otherwise it
  /// returns false and leaves the map unchanged.
  /// </summary>
  public bool Remove(KeyValuePair<CwString, Material> item) {
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair<CwString, Material> item) {
    // Compares native identity, since the indexer returns a new Material wrapper on each call.
    if (this[item.Key].getUniqueId() == item.Value.getUniqueId())
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair<CwString, Material>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// The checks follow the ICollection&lt;T&gt;.CopyTo contract. Example: with Count 3 and
  /// arrayIndex 2, Length must be at least 5, and entries land at 2, 3 and 4 in key order.
  /// </summary>
  public void CopyTo(KeyValuePair<CwString, Material>[] array, int arrayIndex) {
    if (array == null)
        throw new ArgumentNullException("array");
    if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");

    // Copies the keys into a list so they can be indexed by position; each value is looked up by
    // key afterwards.
    IList<CwString> keyList = new List<CwString>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
        CwString currentKey = keyList[i];
        array.SetValue(new KeyValuePair<CwString, Material>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  /// <summary>
  /// All three enumerator entry points return the same enumerator type; the public typed overload
  /// lets foreach bind to it without boxing through the interfaces.
  /// </summary>
  IEnumerator<KeyValuePair<CwString, Material>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<zalmeTo.Base.CwString,Material>>.GetEnumerator() {
    return new MaterialMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MaterialMapEnumerator(this);
  }

  public MaterialMapEnumerator GetEnumerator() {
    return new MaterialMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MaterialMapEnumerator : IEnumerator, IEnumerator<KeyValuePair<CwString, Material>> {
    private MaterialMap collectionRef;
    /// <summary>
    /// Snapshot of the keys taken at construction; MoveNext walks it by position.
    /// </summary>
    private IList<CwString> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Holds the current pair boxed. It is null before the first move and after any failed move,
    /// which Current reports as an error.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction; MoveNext and Reset compare the live Count against it to detect a
    /// change in size.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Building the enumerator already performs the full native key walk through Keys.
    /// </summary>
    public MaterialMapEnumerator(MaterialMap collection) {
      collectionRef = collection;
      keyCollection = new List<CwString>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<CwString, Material> Current {
      // Checks run in order: not started (index -1), index past the size, then a null current
      // object left by a failed MoveNext.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<CwString, Material>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only when a next position exists and the live Count still equals the count at
    /// construction. The value is read from the map at this moment, not at construction. Example:
    /// with 2 entries the calls return true, true, false; if an entry was added after construction,
    /// the first call already returns false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        CwString currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<CwString, Material>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking the size, so the enumerator is rewound even when this throws; the
    /// key snapshot is not refreshed.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the key snapshot and the map are left as they are.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new native map that this wrapper owns; a pending native exception aborts
  /// construction.
  /// </summary>
  public MaterialMap() : this(cwVisualDotNetReleasePINVOKE.new_MaterialMap__SWIG_0(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native copy of other; a null other reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public MaterialMap(MaterialMap other) : this(cwVisualDotNetReleasePINVOKE.new_MaterialMap__SWIG_1(MaterialMap.getCPtr(other)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cwVisualDotNetReleasePINVOKE.MaterialMap_size(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialMap_isEmpty(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    cwVisualDotNetReleasePINVOKE.MaterialMap_Clear(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes false as the ownership flag of the new Material wrapper, unlike get_next_key, which
  /// passes true for its keys.
  /// </summary>
  private Material getitem(CwString key) {
    Material ret = new Material(cwVisualDotNetReleasePINVOKE.MaterialMap_getitem(swigCPtr, CwString.getCPtr(key)), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(CwString key, Material x) {
    cwVisualDotNetReleasePINVOKE.MaterialMap_setitem(swigCPtr, CwString.getCPtr(key), Material.getCPtr(x));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(CwString key) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialMap_ContainsKey(swigCPtr, CwString.getCPtr(key));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native Add decides what happens on a duplicate key; the indexer setter goes through
  /// setitem instead.
  /// </summary>
  public void Add(CwString key, Material val) {
    cwVisualDotNetReleasePINVOKE.MaterialMap_Add(swigCPtr, CwString.getCPtr(key), Material.getCPtr(val));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(CwString key) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialMap_Remove(swigCPtr, CwString.getCPtr(key));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three iterator helpers must be used in order: begin, then at most Count calls to
  /// get_next_key, then destroy. Keys is their only caller.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = cwVisualDotNetReleasePINVOKE.MaterialMap_create_iterator_begin(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned key wrapper is created with ownership true.
  /// </summary>
  private CwString get_next_key(IntPtr swigiterator) {
    CwString ret = new CwString(cwVisualDotNetReleasePINVOKE.MaterialMap_get_next_key(swigCPtr, swigiterator), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    cwVisualDotNetReleasePINVOKE.MaterialMap_destroy_iterator(swigCPtr, swigiterator);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
