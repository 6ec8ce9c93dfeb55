/*
 * Exposes a native int-keyed map of MaterialShader objects through the .NET IDictionary
 * interfaces. The managed object keeps a handle and an ownership flag; each operation forwards to
 * a native call and then rethrows any exception the native side left pending. Keys are read by
 * stepping a native iterator a fixed number of times. CopyTo, Values and the nested enumerator all
 * start from such a key list and look up each value again by key.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace zalmeTo.Visual {
using System;
using System.Runtime.InteropServices;

public class MaterialShaderMap : IDisposable, IDictionary<int, MaterialShader>, ICollection<KeyValuePair<int, MaterialShader>>, IEnumerable<KeyValuePair<int, MaterialShader>>, IEnumerable {
  /// <summary>
  /// Native map handle. It becomes a zero handle once disposed, so later Dispose calls and the
  /// finalizer skip the delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native map. The two public constructors pass true.
  /// </summary>
  protected bool swigCMemOwn;

  public MaterialShaderMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null map yields a zero handle instead of throwing, so it can be handed to native calls.
  /// </summary>
  public static HandleRef getCPtr(MaterialShaderMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaterialShaderMap() {
    Dispose();
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit Dispose from racing. The ownership flag is
  /// cleared before deletion, so the native map is deleted at most once through this wrapper.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialShaderMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MaterialShader this[int key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Checks ContainsKey before calling getitem, so a missing key costs one native call and sets
  /// value to null.
  /// </summary>
  public bool TryGetValue(int key, out MaterialShader value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = null;
      return false;
    }
  }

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
  /// Each call steps a native iterator exactly Count times and destroys it afterwards, producing a
  /// new List. With zero entries no iterator is created.
  /// </summary>
  public ICollection<int> Keys {
    get {
      ICollection<int> keys = new List<int>();
      int size = Count;
      if (size > 0) {
        IntPtr iter = create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(get_next_key(iter));
        }
        destroy_iterator(iter);
      }

      return keys;
    }
  }

  /// <summary>
  /// Built by enumerating this map, so every value is a freshly created wrapper looked up by key.
  /// </summary>
  public ICollection<MaterialShader> Values {
    get {
      ICollection<MaterialShader> vals = new List<MaterialShader>();
      foreach (KeyValuePair<int, MaterialShader> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<int, MaterialShader> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the pair only when the stored shader and item.Value report the same unique id.
  /// Otherwise it returns false and the map is unchanged.
  /// </summary>
  public bool Remove(KeyValuePair<int, MaterialShader> item) {
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(KeyValuePair<int, MaterialShader> item) {
    // Compares native identity, since each lookup builds a new wrapper.
    if (this[item.Key].getUniqueId() == item.Value.getUniqueId()) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(KeyValuePair<int, MaterialShader>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// The argument checks all come before any write, so on an exception the array is not modified.
  /// </summary>
  public void CopyTo(KeyValuePair<int, MaterialShader>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: 4 entries into an array of length 6 work from arrayIndex 2 (slots 2 to 5). From
    // arrayIndex 3 the total is 7, which is more than 6, so it throws.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // The key list is taken once; values are then read one native lookup per key.
    IList<int> keyList = new List<int>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      int currentKey = keyList[i];
      array.SetValue(new KeyValuePair<int, MaterialShader>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<int, MaterialShader>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int,MaterialShader>>.GetEnumerator() {
    return new MaterialShaderMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MaterialShaderMapEnumerator(this);
  }

  /// <summary>
  /// Returning the concrete enumerator type lets foreach on this class bind to it without going
  /// through the interfaces.
  /// </summary>
  public MaterialShaderMapEnumerator GetEnumerator() {
    return new MaterialShaderMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MaterialShaderMapEnumerator : IEnumerator<KeyValuePair<int, MaterialShader>>, System.IDisposable, IEnumerator {
    private MaterialShaderMap collectionRef;
    /// <summary>
    /// Snapshot of the keys taken when the enumerator is created; entries are visited in this
    /// list's order.
    /// </summary>
    private IList<int> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Holds the boxed current pair, or null when there is no valid position.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at creation time. A different live Count makes MoveNext return false.
    /// </summary>
    private int currentSize;

    public MaterialShaderMapEnumerator(MaterialShaderMap collection) {
      collectionRef = collection;
      keyCollection = new List<int>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<int, MaterialShader> Current {
      // Throws before the first MoveNext because the index is still -1. Once MoveNext has returned
      // false, currentObject is null and the "Collection modified." branch throws.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<int, MaterialShader>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example: 2 entries give true, true, then false. If one entry is added during the loop, Count
    /// becomes 3, not 2, so the next call returns false and the loop stops without an exception. A
    /// replaced value with the same size is not detected.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        int currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<int, MaterialShader>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is reset before the size check, so the enumerator is rewound even when the
    /// check throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only the position and the current pair. The key snapshot and map reference stay, and
    /// nothing native is released.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native map owned by this wrapper; a pending native exception is thrown after
  /// the handle is stored.
  /// </summary>
  public MaterialShaderMap() : this(cwVisualDotNetReleasePINVOKE.new_MaterialShaderMap__SWIG_0(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the other map's handle to the native copy constructor; a null other becomes a zero
  /// handle. The result is owned by this wrapper.
  /// </summary>
  public MaterialShaderMap(MaterialShaderMap other) : this(cwVisualDotNetReleasePINVOKE.new_MaterialShaderMap__SWIG_1(MaterialShaderMap.getCPtr(other)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cwVisualDotNetReleasePINVOKE.MaterialShaderMap_size(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShaderMap_isEmpty(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    cwVisualDotNetReleasePINVOKE.MaterialShaderMap_Clear(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native element with ownership false, so disposing the returned shader never deletes
  /// the map's entry.
  /// </summary>
  private MaterialShader getitem(int key) {
    MaterialShader ret = new MaterialShader(cwVisualDotNetReleasePINVOKE.MaterialShaderMap_getitem(swigCPtr, key), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int key, MaterialShader x) {
    cwVisualDotNetReleasePINVOKE.MaterialShaderMap_setitem(swigCPtr, key, MaterialShader.getCPtr(x));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(int key) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShaderMap_ContainsKey(swigCPtr, key);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null shader is passed as a zero handle via getCPtr.
  /// </summary>
  public void Add(int key, MaterialShader val) {
    cwVisualDotNetReleasePINVOKE.MaterialShaderMap_Add(swigCPtr, key, MaterialShader.getCPtr(val));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(int key) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShaderMap_Remove(swigCPtr, key);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer returned here has to be released with destroy_iterator, as Keys does after
  /// reading.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = cwVisualDotNetReleasePINVOKE.MaterialShaderMap_create_iterator_begin(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int get_next_key(IntPtr swigiterator) {
    int ret = cwVisualDotNetReleasePINVOKE.MaterialShaderMap_get_next_key(swigCPtr, swigiterator);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    cwVisualDotNetReleasePINVOKE.MaterialShaderMap_destroy_iterator(swigCPtr, swigiterator);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
