/*
 * Wraps a native int-keyed map of MaterialShaderComponent objects so it can be used as a .NET
 * IDictionary. The wrapper holds only a handle, and every lookup, insert, removal and count is a
 * native call. After each such call, any exception the native side left pending is rethrown in
 * managed code. Key listing walks a native iterator into a managed List. Both CopyTo and the
 * nested enumerator work from such a key snapshot and fetch each value afresh by key. Dispose
 * frees the native map only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace zalmeTo.Visual {
using System;
using System.Runtime.InteropServices;

public class MaterialShaderComponentMap : IDisposable, IDictionary<int, MaterialShaderComponent>, ICollection<KeyValuePair<int, MaterialShaderComponent>>, IEnumerable<KeyValuePair<int, MaterialShaderComponent>>, IEnumerable {
  /// <summary>
  /// Handle to the native map. Dispose resets it to a zero handle, which tells a repeated Dispose
  /// or the finalizer that there is nothing left to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map. The parameterless and copy constructors set it;
  /// wrapping an existing pointer lets the caller choose.
  /// </summary>
  protected bool swigCMemOwn;

  public MaterialShaderComponentMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing map can still be passed to native calls without a
  /// managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(MaterialShaderComponentMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MaterialShaderComponentMap() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on the instance so that Dispose and the finalizer cannot both delete. The
  /// ownership flag is cleared before the delete call, so any later pass frees nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          cwVisualDotNetReleasePINVOKE.delete_MaterialShaderComponentMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MaterialShaderComponent this[int key] {
    get {
      return getitem(key);
    }
    set {
      setitem(key, value);
    }
  }

  /// <summary>
  /// Makes two native calls, ContainsKey and then getitem. On a miss the out value is null and
  /// nothing is fetched.
  /// </summary>
  public bool TryGetValue(int key, out MaterialShaderComponent value) {
    if (ContainsKey(key)) {
      value = this[key];
      return true;
    } else {
      value = null;
      return false;
    }
  }

  /// <summary>
  /// The native size comes back as an unsigned value and is cast to int.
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
  /// Builds a new List on each call: it creates a native iterator, reads exactly Count keys from
  /// it, then destroys it. An empty map skips creating the iterator, so there is nothing to
  /// destroy.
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
  /// Goes through the enumerator, so each value is a new wrapper from getitem rather than a cached
  /// object.
  /// </summary>
  public ICollection<MaterialShaderComponent> Values {
    get {
      ICollection<MaterialShaderComponent> vals = new List<MaterialShaderComponent>();
      foreach (KeyValuePair<int, MaterialShaderComponent> pair in this) {
        vals.Add(pair.Value);
      }
      return vals;
    }
  }

  public void Add(KeyValuePair<int, MaterialShaderComponent> item) {
    Add(item.Key, item.Value);
  }

  /// <summary>
  /// Removes the key only when the stored value has the same unique id as item.Value. A different
  /// value under the same key leaves the map unchanged and returns false.
  /// </summary>
  public bool Remove(KeyValuePair<int, MaterialShaderComponent> item) {
    if (Contains(item)) {
      return Remove(item.Key);
    } else {
      return false;
    }
  }

  public bool Contains(KeyValuePair<int, MaterialShaderComponent> item) {
    // Compares native identity, since each lookup builds a new wrapper.
    if (this[item.Key].getUniqueId() == item.Value.getUniqueId()) {
      return true;
    } else {
      return false;
    }
  }

  public void CopyTo(KeyValuePair<int, MaterialShaderComponent>[] array) {
    CopyTo(array, 0);
  }

  /// <summary>
  /// All checks run before anything is copied, so a rejected call leaves the array untouched.
  /// </summary>
  public void CopyTo(KeyValuePair<int, MaterialShaderComponent>[] array, int arrayIndex) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // Example: with 3 entries and an array of length 5, arrayIndex 2 fills slots 2 to 4. With
    // arrayIndex 3 the total is 6, which is more than 5, so it throws.
    if (arrayIndex+this.Count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");

    // Keys are copied first, then each value is read by key, costing one native call per entry.
    IList<int> keyList = new List<int>(this.Keys);
    for (int i = 0; i < keyList.Count; i++) {
      int currentKey = keyList[i];
      array.SetValue(new KeyValuePair<int, MaterialShaderComponent>(currentKey, this[currentKey]), arrayIndex+i);
    }
  }

  IEnumerator<KeyValuePair<int, MaterialShaderComponent>> System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<int,MaterialShaderComponent>>.GetEnumerator() {
    return new MaterialShaderComponentMapEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MaterialShaderComponentMapEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator so foreach on this type binds to it
  /// directly. The two explicit versions serve callers that go through the interfaces.
  /// </summary>
  public MaterialShaderComponentMapEnumerator GetEnumerator() {
    return new MaterialShaderComponentMapEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class MaterialShaderComponentMapEnumerator : IEnumerator<KeyValuePair<int, MaterialShaderComponent>>, System.IDisposable, IEnumerator {
    private MaterialShaderComponentMap collectionRef;
    /// <summary>
    /// Keys copied at construction. MoveNext reads keys from this list by index rather than walking
    /// the native map.
    /// </summary>
    private IList<int> keyCollection;
    private int currentIndex;
    /// <summary>
    /// Boxed KeyValuePair for the current position. It is null before the first move and after a
    /// failed one.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Entry count captured at construction. MoveNext stops as soon as the live Count differs from
    /// it.
    /// </summary>
    private int currentSize;

    public MaterialShaderComponentMapEnumerator(MaterialShaderComponentMap collection) {
      collectionRef = collection;
      keyCollection = new List<int>(collection.Keys);
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public KeyValuePair<int, MaterialShaderComponent> Current {
      // Before the first MoveNext the index is -1, so this throws. After MoveNext returns false,
      // currentObject is null, so this throws "Collection modified."
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (KeyValuePair<int, MaterialShaderComponent>)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example: with 3 entries, the first three calls return true for indexes 0, 1 and 2, and the
    /// fourth returns false. If an entry is removed after the second call, Count drops to 2, so the
    /// third call returns false and a foreach ends quietly. Changes that keep the size, such as
    /// replacing a value, are not noticed.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        int currentKey = keyCollection[currentIndex];
        currentObject = new KeyValuePair<int, MaterialShaderComponent>(currentKey, collectionRef[currentKey]);
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first and only then checks the size, so even when it throws, the enumerator is back
    /// at its start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position. The key snapshot and the map reference are kept, and no native
    /// resource is held by the enumerator.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native map owned by this wrapper. A pending native exception is thrown only
  /// after the handle has been stored.
  /// </summary>
  public MaterialShaderComponentMap() : this(cwVisualDotNetReleasePINVOKE.new_MaterialShaderComponentMap__SWIG_0(), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native map from the other map's handle, owned by this wrapper. A null other is
  /// passed as a zero handle.
  /// </summary>
  public MaterialShaderComponentMap(MaterialShaderComponentMap other) : this(cwVisualDotNetReleasePINVOKE.new_MaterialShaderComponentMap__SWIG_1(MaterialShaderComponentMap.getCPtr(other)), true) {
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_size(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_isEmpty(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_Clear(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership false, so disposing it never deletes the stored
  /// component.
  /// </summary>
  private MaterialShaderComponent getitem(int key) {
    MaterialShaderComponent ret = new MaterialShaderComponent(cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_getitem(swigCPtr, key), false);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes in as its handle, and a null value becomes a zero handle through getCPtr.
  /// </summary>
  private void setitem(int key, MaterialShaderComponent x) {
    cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_setitem(swigCPtr, key, MaterialShaderComponent.getCPtr(x));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ContainsKey(int key) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_ContainsKey(swigCPtr, key);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Add(int key, MaterialShaderComponent val) {
    cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_Add(swigCPtr, key, MaterialShaderComponent.getCPtr(val));
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(int key) {
    bool ret = cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_Remove(swigCPtr, key);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned iterator pointer must be handed back to destroy_iterator. Keys is the only caller
  /// here.
  /// </summary>
  private IntPtr create_iterator_begin() {
    IntPtr ret = cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_create_iterator_begin(swigCPtr);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int get_next_key(IntPtr swigiterator) {
    int ret = cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_get_next_key(swigCPtr, swigiterator);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void destroy_iterator(IntPtr swigiterator) {
    cwVisualDotNetReleasePINVOKE.MaterialShaderComponentMap_destroy_iterator(swigCPtr, swigiterator);
    if (cwVisualDotNetReleasePINVOKE.SWIGPendingException.Pending) throw cwVisualDotNetReleasePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
