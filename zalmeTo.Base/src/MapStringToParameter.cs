/*
 * Wraps a native map from CwString keys to ParameterList values behind the .NET IDictionary
 * interface, keeping only a handle to native memory and forwarding each operation through
 * zalraLixReleasePINVOKE. After each native call it checks the pending-exception slot and rethrows
 * any exception stored there in managed code. Keys are gathered by walking a native iterator Count
 * times, and Values, CopyTo and the nested enumerator start from that key list and then fetch each
 * value by key. Dispose frees the native map only when this wrapper owns it, and the finalizer
 * runs the same Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace zalmeTo.Base {

public class MapStringToParameter : IDisposable, IDictionary<CwString, ParameterList> {
  /// <summary>
  /// Handle to the native map; it is set back to zero by Dispose, so any later Dispose call skips
  /// the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map. Both parameterless and copy constructors set it,
  /// while the pointer constructor takes the flag from its caller.
  /// </summary>
  protected bool swigCMemOwn;

  public MapStringToParameter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper instead of throwing, which lets the copy constructor
  /// pass a null source through.
  /// </summary>
  public static HandleRef getCPtr(MapStringToParameter obj) {
    if (obj == null)
      return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  ~MapStringToParameter() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before the native delete, so a second Dispose or a later finalizer run
  /// never deletes the same map twice. The lock on this serializes concurrent calls.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_MapStringToParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ParameterList this[CwString key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Costs two native lookups, ContainsKey and then getitem. A missing key gives null and false.
  /// </summary>
  public bool TryGetValue(CwString key, out ParameterList value) {
    if (this.ContainsKey(key)){
      value = this[key];
      return true;
    }
    value = null;
    return false;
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
  /// Creates no iterator for an empty map. Otherwise each get_next_key call advances the same
  /// native iterator, and the loop runs exactly Count times before the iterator is destroyed.
  /// </summary>
  public ICollection<CwString> Keys {
    get {
      ICollection<CwString> keys = new List<CwString>();
      int size = Count;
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
  /// Goes through the enumerator, so the full key walk happens first and then one native lookup per
  /// value.
  /// </summary>
  public ICollection<ParameterList> Values {
    get {
      ICollection<ParameterList> vals = new List<ParameterList>();
      foreach (KeyValuePair<CwString, ParameterList> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<CwString, ParameterList> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when Contains also matches the value by unique id. A matching key with a
  /// different value returns false.
  /// </summary>
  public bool Remove(KeyValuePair<CwString, ParameterList> item) {
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  /// <summary>
  /// Matches by getUniqueId of the stored value and item.Value, not by reference or Equals.
  /// </summary>
  public bool Contains(KeyValuePair<CwString, ParameterList> item) {
    if (this[item.Key].getUniqueId() == item.Value.getUniqueId()) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(KeyValuePair<CwString, ParameterList>[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair<CwString, ParameterList>[] array, int arrayIndex) {
    if (array == null) {
      throw new ArgumentNullException("array");
    }
    if (arrayIndex < 0) {
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    }
    if (array.Rank > 1) {
      throw new ArgumentException("Multi dimensional array.", "array");
    }
    // Example: Count 3, arrayIndex 2 and an array of length 4 gives 5 > 4, so this throws before
    // anything is written.
    if (arrayIndex+this.Count > array.Length) {
      throw new ArgumentException("Number of elements to copy is too large.");
    }

    // Pairs land at arrayIndex+i in key-walk order, and each value is fetched again by key.
    IList<CwString> keyList = new List<CwString>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      CwString currentKey = keyList[i];
      array.SetValue(new KeyValuePair<CwString, ParameterList>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<CwString, ParameterList>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<CwString,ParameterList>>.GetEnumerator() {
    return new MapStringToParameterEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new MapStringToParameterEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type, so foreach on a MapStringToParameter variable binds here
  /// rather than through the interface methods above.
  /// </summary>
  public MapStringToParameterEnumerator GetEnumerator() {
    return new MapStringToParameterEnumerator(this);
  }

  /// <summary>
  /// Builds a new, empty native map owned by this wrapper.
  /// </summary>
  public MapStringToParameter() : this(zalraLixReleasePINVOKE.new_MapStringToParameter__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new native map owned by this wrapper.
  /// </summary>
  public MapStringToParameter(MapStringToParameter other) : this(zalraLixReleasePINVOKE.new_MapStringToParameter__SWIG_1(MapStringToParameter.getCPtr(other)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private UInt32 size() {
    UInt32 ret = zalraLixReleasePINVOKE.MapStringToParameter_size(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = zalraLixReleasePINVOKE.MapStringToParameter_isEmpty(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    zalraLixReleasePINVOKE.MapStringToParameter_Clear(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private ParameterList getitem(CwString key) {
    // The value wrapper is created with ownership false, so disposing it is not meant to free the
    // entry held inside the map.
    ParameterList ret = new ParameterList(zalraLixReleasePINVOKE.MapStringToParameter_getitem(swigCPtr, CwString.getCPtr(key)), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(CwString key, ParameterList x) {
    zalraLixReleasePINVOKE.MapStringToParameter_setitem(swigCPtr, CwString.getCPtr(key), ParameterList.getCPtr(x));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(CwString key) {
    bool ret = zalraLixReleasePINVOKE.MapStringToParameter_ContainsKey(swigCPtr, CwString.getCPtr(key));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(CwString key, ParameterList val) {
    zalraLixReleasePINVOKE.MapStringToParameter_Add(swigCPtr, CwString.getCPtr(key), ParameterList.getCPtr(val));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(CwString key) {
    bool ret = zalraLixReleasePINVOKE.MapStringToParameter_Remove(swigCPtr, CwString.getCPtr(key));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = zalraLixReleasePINVOKE.MapStringToParameter_create_iterator_begin(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private CwString get_next_key(IntPtr swigiterator) {
    // The key wrapper is created with ownership true, so each returned CwString is responsible for
    // its own native memory.
    CwString ret = new CwString(zalraLixReleasePINVOKE.MapStringToParameter_get_next_key(swigCPtr, swigiterator), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    zalraLixReleasePINVOKE.MapStringToParameter_destroy_iterator(swigCPtr, swigiterator);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Snapshots the key list and Count when created. It treats any later change in Count as a
  /// modification, checked in MoveNext, Current and Reset.
  /// </summary>
  public sealed class MapStringToParameterEnumerator : System.Collections.Generic.IEnumerator<KeyValuePair<CwString,ParameterList>> {
    private MapStringToParameter collectionRef;
    private IList<CwString> keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public MapStringToParameterEnumerator(MapStringToParameter collection) {
      collectionRef = collection;
      keyCollection = new List<CwString>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<CwString, ParameterList> Current {
      get {
        // Index -1 means MoveNext has not run yet or Reset was called.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");

        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");

        // currentObject is null while the index is still in range only when MoveNext stopped
        // because Count changed.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");

        return (KeyValuePair<CwString, ParameterList>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with currentSize 2, after the second pair currentIndex is 1, so 2 < 2 fails and
      // this returns false. If Count became 3 while at index 0, size != currentSize fails instead,
      // and Current then reports a modified collection.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        CwString currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<CwString, ParameterList>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Position is cleared before the count check, so even when this throws, the enumerator is left
    /// before the first element.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets position; the enumerator holds no native iterator, so nothing native is freed.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

}

}
