/*
 * Exposes a native map from CwString keys to MaterialParameter values as a .NET IDictionary. Each
 * operation passes the held native pointer to a cwVisualDotNetReleasePINVOKE entry point, then
 * rethrows any exception the native side left pending. Keys are collected by walking a native
 * iterator for exactly Count steps. Values, CopyTo and the nested enumerator all work from that
 * key snapshot and look each value up again by key. The native map is deleted only if this wrapper
 * owns it, either on Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using zalmeTo.Base;

namespace zalmeTo.Visual {
public class MaterialParameterMap : IDisposable, System.Collections.Generic.IDictionary<zalmeTo.Base.CwString,MaterialParameter> {
  /// <summary>
  /// Native map address, paired with this wrapper so the GC keeps the wrapper alive during P/Invoke
  /// calls; it becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native map. Dispose clears it before deleting, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; when cMemoryOwn is false, whoever passed the pointer remains
  /// responsible for freeing it.
  /// </summary>
  public MaterialParameterMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null map yields a zero handle, so native calls receive a null pointer instead of this method
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(MaterialParameterMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed; once Dispose has run it suppresses this finalizer.
  /// </summary>
  ~MaterialParameterMap() {
    Dispose();
  }

  /// <summary>
  /// The lock makes callers read and clear the handle one at a time; a second call finds a zero
  /// handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialParameterMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A read returns a new MaterialParameter that does not own its native object, so disposing it
  /// leaves the map entry intact; a write goes through setitem.
  /// </summary>
  public MaterialParameter this[CwString key] {
    get {
      return getitem(key);
    }
    set {
     setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey and then getitem; an absent key gives false and a null
  /// value.
  /// </summary>
  public bool TryGetValue(CwString key, out MaterialParameter value) {
    if (this.ContainsKey(key)) {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }


  /// <summary>
  /// Converts the native unsigned size to int.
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
  /// The native iterator is advanced exactly Count times without an end check, so the map must not
  /// change during the walk. An empty map creates no iterator at all. Each key is a CwString that
  /// owns its own native copy.
  /// </summary>
  public System.Collections.Generic.ICollection<CwString> Keys {
    get {
      System.Collections.Generic.ICollection<CwString> keys = new System.Collections.Generic.List<CwString>();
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
  /// Goes through MaterialParameterMapEnumerator, which costs a key snapshot plus one native lookup
  /// per entry.
  /// </summary>
  public System.Collections.Generic.ICollection<MaterialParameter> Values {
    get {
      System.Collections.Generic.ICollection<MaterialParameter> vals = new System.Collections.Generic.List<MaterialParameter>();
      foreach (System.Collections.Generic.KeyValuePair<CwString,MaterialParameter> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(System.Collections.Generic.KeyValuePair<CwString, MaterialParameter> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// The key is removed only when the stored value has the same native identity as item.Value;
  /// otherwise short-circuiting skips Remove(key) and false is returned.
  /// </summary>
  public bool Remove(System.Collections.Generic.KeyValuePair<CwString, MaterialParameter> item) {
    return Contains(item) && Remove(item.Key);
  }

  public bool Contains(System.Collections.Generic.KeyValuePair<CwString, MaterialParameter> item) {
    // Compares native identity, since the getter builds a new MaterialParameter on every read.
    if (this[item.Key].getUniqueId() == item.Value.getUniqueId())
      return true;
    else
      return false;
  }

  public void CopyTo(System.Collections.Generic.KeyValuePair<CwString, MaterialParameter>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// Example: with Count 3 and arrayIndex 2, the array needs a length of at least 5, or the last
  /// check throws.
  /// </summary>
  public void CopyTo(System.Collections.Generic.KeyValuePair<CwString, MaterialParameter>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Entries are written to arrayIndex, arrayIndex+1 and onward, in native iteration order, each
    // value freshly looked up by key.
    System.Collections.Generic.IList<CwString> keyList = new System.Collections.Generic.List<CwString>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      CwString k = keyList[i];
      array.SetValue(new System.Collections.Generic.KeyValuePair<CwString, MaterialParameter>(k, this[k]), arrayIndex+i);
    }
  }

  System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CwString, MaterialParameter>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<CwString, MaterialParameter>>.GetEnumerator() {
    return new MaterialParameterMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MaterialParameterMapEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type, so a foreach over this class binds to it directly
  /// instead of going through the interfaces above.
  /// </summary>
  public MaterialParameterMapEnumerator GetEnumerator() {
    return new MaterialParameterMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MaterialParameterMapEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CwString, MaterialParameter>>
  {
    /// <summary>
    /// Map being enumerated; every MoveNext rereads its Count and looks up the current value in it.
    /// </summary>
    private MaterialParameterMap collectionRef;
    /// <summary>
    /// Keys captured at construction; keys inserted later are not visited.
    /// </summary>
    private System.Collections.Generic.IList<CwString> keyCollection;
    /// <summary>
    /// -1 means before the first element, including after Reset.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed pair from the last successful MoveNext; null after a failed move or a Reset.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared against the live Count to detect inserts and removals.
    /// </summary>
    private int currentSize;

    public MaterialParameterMapEnumerator(MaterialParameterMap collection) {
      collectionRef = collection;
      keyCollection = new System.Collections.Generic.List<CwString>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public System.Collections.Generic.KeyValuePair<CwString, MaterialParameter> Current
    {
          // Returns the cached pair. A null cache, left by a failed MoveNext, makes the read throw
          // instead of returning a stale pair.
          get
          {
            if (currentIndex == -1)
              throw new System.InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new System.InvalidOperationException("Enumeration finished.");
            if (currentObject == null)
              throw new System.InvalidOperationException("Collection modified.");
            return (System.Collections.Generic.KeyValuePair<CwString, MaterialParameter>)currentObject;
          }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
        get
        {
          return Current;
        }
    }

    /// <summary>
    /// The move fails if the live Count differs from the captured size, even when the index is
    /// still in range. Example: captured 4, an Add makes Count 5, so the next MoveNext returns
    /// false. Each successful step does a new native lookup for the snapshotted key.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        CwString key = keyCollection[currentIndex];
    	  currentObject = new System.Collections.Generic.KeyValuePair<CwString, MaterialParameter>(key, collectionRef[key]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the size check, so the enumerator is back at the start even
    /// when this throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates a new, empty native map that this wrapper owns.
  /// </summary>
  public MaterialParameterMap() : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameterMap__SWIG_0(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native map from other; a null other is passed on as a zero handle.
  /// </summary>
  public MaterialParameterMap(MaterialParameterMap other) : this(cwVisualDotNetReleasePINVOKE.new_MaterialParameterMap__SWIG_1(MaterialParameterMap.getCPtr(other)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cwVisualDotNetReleasePINVOKE.MaterialParameterMap_size(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialParameterMap_isEmpty(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    cwVisualDotNetReleasePINVOKE.MaterialParameterMap_Clear(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result without ownership, so the MaterialParameter refers to storage held by the
  /// map.
  /// </summary>
  private MaterialParameter getitem(CwString key) {
    MaterialParameter ret = new MaterialParameter(cwVisualDotNetReleasePINVOKE.MaterialParameterMap_getitem(swigCPtr, CwString.getCPtr(key)), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(CwString key, MaterialParameter x) {
    cwVisualDotNetReleasePINVOKE.MaterialParameterMap_setitem(swigCPtr, CwString.getCPtr(key), MaterialParameter.getCPtr(x));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(CwString key) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialParameterMap_ContainsKey(swigCPtr, CwString.getCPtr(key));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the native Add entry rather than setitem; the native side decides what a duplicate key
  /// does.
  /// </summary>
  public void Add(CwString key, MaterialParameter val) {
    cwVisualDotNetReleasePINVOKE.MaterialParameterMap_Add(swigCPtr, CwString.getCPtr(key), MaterialParameter.getCPtr(val));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(CwString key) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialParameterMap_Remove(swigCPtr, CwString.getCPtr(key));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = cwVisualDotNetReleasePINVOKE.MaterialParameterMap_create_iterator_begin(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call advances the native iterator by one entry and returns an owning key copy.
  /// </summary>
  private CwString get_next_key(IntPtr swigiterator) {
    CwString ret = new CwString(cwVisualDotNetReleasePINVOKE.MaterialParameterMap_get_next_key(swigCPtr, swigiterator), true);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Releases an iterator obtained from create_iterator_begin; call it once per iterator.
  /// </summary>
  private void destroy_iterator(IntPtr swigiterator) {
    cwVisualDotNetReleasePINVOKE.MaterialParameterMap_destroy_iterator(swigCPtr, swigiterator);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
