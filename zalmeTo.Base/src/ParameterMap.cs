/*
 * Exposes a native map from CwString keys to Parameter values through the .NET dictionary and
 * collection interfaces. Each member makes a native call and then rethrows any pending native
 * exception. Lookups wrap native values without taking ownership. Keys are read by stepping one
 * native iterator Count times, and each key becomes an owning CwString. The enumerator copies the
 * key list once and fetches each value as it advances. It treats a change in Count as
 * modification. Dispose deletes the native map only when this wrapper owns it.
 */
namespace zalmeTo.Base {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ParameterMap : IDisposable, IDictionary< CwString, Parameter >, ICollection< KeyValuePair< CwString, Parameter > >, IEnumerable< KeyValuePair< CwString, Parameter > >, IEnumerable {
  /// <summary>
  /// True when Dispose must delete the native map; cleared on the first delete so it happens at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// Pass cMemoryOwn false for a map owned elsewhere, so disposing this wrapper leaves it intact.
  /// </summary>
  public ParameterMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParameterMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterMap() {
    Dispose();
  }

  /// <summary>
  /// Same lock-and-clear pattern as the other wrappers: a second Dispose, or the finalizer, finds a
  /// zero handle and does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          zalraLixReleasePINVOKE.delete_ParameterMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Detects changes to the map only through Count, which it compares against the size recorded at
  /// construction.
  /// </summary>
  public sealed class ParameterMapEnumerator : IEnumerator<KeyValuePair< CwString,Parameter >> {
    private ParameterMap collectionRef;
    private IList< CwString > keyCollection;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ParameterMapEnumerator(ParameterMap collection) {
      collectionRef = collection;
      // Keys are copied once, up front; values are looked up live on each MoveNext.
      keyCollection = new List< CwString >(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair< CwString, Parameter > Current  {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair< CwString,Parameter >)currentObject;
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
      // Advances only while the next index is in range and Count is unchanged. Example: with three
      // entries and currentIndex 2, 3 < 3 is false, so MoveNext returns false and clears
      // currentObject.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        CwString key = keyCollection[currentIndex];
        currentObject = new KeyValuePair< CwString, Parameter >(key, collectionRef[key]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the Count check, so the enumerator is reset even when it
      // then throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper over the value stored in the native map.
  /// </summary>
  public Parameter this[CwString key]
  {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey and then getitem; on a miss, value is null.
  /// </summary>
  public bool TryGetValue(CwString key, out Parameter value) {
    if (ContainsKey(key))
    {
      value = this[key];
      return true;
    }
    value = null;
    return false;
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  public bool IsReadOnly { 
    get {
      return false;
    }
  }

  public ICollection< CwString > Keys {
    get {
      // A fresh list is built on every call, so later changes to the map do not show up in a list
      // already returned.
      ICollection< CwString > keys = new List< CwString >();   
      int size = Count;
      if (size > 0) {
        // The iterator is created and destroyed only when the map is non-empty; get_next_key is
        // called exactly Count times on it.
        IntPtr iter = this.create_iterator_begin();
        for (int i = 0; i < size; i++) {
          keys.Add(this.get_next_key(iter));
        }
        this.destroy_iterator(iter);
      }
      return keys;
    }
  }

  public ICollection< Parameter > Values {
    get {
      ICollection< Parameter > vals = new List< Parameter >();
      // Goes through the enumerator, so it snapshots the keys and then does one native lookup per
      // key.
      foreach (KeyValuePair< CwString, Parameter > item in this) {
        vals.Add(item.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair< CwString, Parameter > item) {
    Add(item.Key, item.Value);
  }

  public bool Remove(KeyValuePair< CwString, Parameter > item) {
    // Removes by key only after Contains confirms that the stored value is the same native object.
    if (Contains(item))
      return Remove(item.Key);
    else
      return false;
  }

  public bool Contains(KeyValuePair< CwString, Parameter > item) {
    // Compares native identity, since each lookup builds a new wrapper. Remove(KeyValuePair)
    // removes only when this returns true.
    if (this[item.Key].getUniqueId() == item.Value.getUniqueId())
      return true;
    else
      return false;
  }

  public void CopyTo(KeyValuePair< CwString, Parameter >[] array) {
    CopyTo(array, 0);
  }

  public void CopyTo(KeyValuePair< CwString, Parameter >[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: Count 3 with arrayIndex 3 and array length 5 gives 6 > 5, so this throws before
    // anything is written.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Copies the keys first, then fetches each value by key as it writes into the array.
    IList< CwString > keyList = new List< CwString >(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      CwString currentKey = keyList[i];
      array.SetValue(new KeyValuePair< CwString, Parameter >(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator< KeyValuePair< CwString, Parameter > > IEnumerable< KeyValuePair< CwString, Parameter > >.GetEnumerator() {
    return new ParameterMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ParameterMapEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator type, and the two explicit interface
  /// versions create the same enumerator.
  /// </summary>
  public ParameterMapEnumerator GetEnumerator() {
    return new ParameterMapEnumerator(this);
  }

  public ParameterMap() : this(zalraLixReleasePINVOKE.new_ParameterMap__SWIG_0(), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from other through its pointer; a null other becomes a zero pointer.
  /// </summary>
  public ParameterMap(ParameterMap other) : this(zalraLixReleasePINVOKE.new_ParameterMap__SWIG_1(ParameterMap.getCPtr(other)), true) {
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = zalraLixReleasePINVOKE.ParameterMap_size(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = zalraLixReleasePINVOKE.ParameterMap_isEmpty(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    zalraLixReleasePINVOKE.ParameterMap_Clear(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private Parameter getitem(CwString key) {
    // The ownership flag is false, so disposing the returned Parameter never deletes storage owned
    // by the map.
    Parameter ret = new Parameter(zalraLixReleasePINVOKE.ParameterMap_getitem(swigCPtr, CwString.getCPtr(key)), false);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(CwString key, Parameter x) {
    // Only pointers are passed; this wrapper's ownership of x and key is not changed.
    zalraLixReleasePINVOKE.ParameterMap_setitem(swigCPtr, CwString.getCPtr(key), Parameter.getCPtr(x));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(CwString key) {
    bool ret = zalraLixReleasePINVOKE.ParameterMap_ContainsKey(swigCPtr, CwString.getCPtr(key));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(CwString key, Parameter val) {
    zalraLixReleasePINVOKE.ParameterMap_Add(swigCPtr, CwString.getCPtr(key), Parameter.getCPtr(val));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(CwString key) {
    bool ret = zalraLixReleasePINVOKE.ParameterMap_Remove(swigCPtr, CwString.getCPtr(key));
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr create_iterator_begin() {
    IntPtr ret = zalraLixReleasePINVOKE.ParameterMap_create_iterator_begin(swigCPtr);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private CwString get_next_key(IntPtr swigiterator) {
    // The returned CwString owns its native string; Keys relies on each call moving the shared
    // iterator forward.
    CwString ret = new CwString(zalraLixReleasePINVOKE.ParameterMap_get_next_key(swigCPtr, swigiterator), true);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    zalraLixReleasePINVOKE.ParameterMap_destroy_iterator(swigCPtr, swigiterator);
    if (zalraLixReleasePINVOKE.SWIGPendingException.Pending) throw zalraLixReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
