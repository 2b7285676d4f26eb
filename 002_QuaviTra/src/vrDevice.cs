/*
 * Wraps native VR objects (plugins, drivers, a device tree, trackers, tracker events, wands,
 * keyboards and a timer) in C# classes whose methods forward each call to a static entry point on
 * QuaviTraSWIG, passing the handle the wrapper holds. Each wrapper keeps a HandleRef to its native
 * pointer and an ownership flag; Dispose deletes the native object only when the flag is set.
 * Constructors that take names check QuaviTraSWIG.SWIGPendingException right after the native
 * call, so a native failure surfaces as a C# exception. Returned strings are read as UTF-8 and
 * then freed, and returned devices, drivers, axes and buttons are mapped to wrappers through
 * QuaviTraSWIG.ObjectCache. Device children are exposed as a read-only IList view that fetches
 * each child natively on access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace QuaviTra {
public class vrPlugin : vrObject {
  /// <summary>
  /// Native pointer typed as this class; the base class receives its own upcast pointer, so each
  /// level of the hierarchy holds the handle it needs for its own native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false when the native side
  /// keeps ownership. The base gets vrPlugin_SWIGUpcast(cPtr), while this level stores cPtr
  /// unchanged.
  /// </summary>
  internal vrPlugin(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrPlugin_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(vrPlugin obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent disposal. The ownership flag is cleared before the delete, and
  /// the handle is zeroed even when not owned, so a second Dispose does nothing. Because
  /// swigCMemOwn is the flag shared with the base, base.Dispose sees false and only releases its
  /// own handle rather than deleting the object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrPlugin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native plugin. A native failure is recorded as a pending exception
  /// instead of crossing the boundary, so it is checked and rethrown here before the caller can use
  /// a half-built object.
  /// </summary>
  public vrPlugin(string iName, string iTypeName) : this(QuaviTraSWIG.new_vrPlugin__SWIG_0(iName, iTypeName), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public vrPlugin(string iName) : this(QuaviTraSWIG.new_vrPlugin__SWIG_1(iName), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public virtual bool _Initialize(bool iInitParent) {
    return QuaviTraSWIG.vrPlugin__Initialize__SWIG_0(swigCPtr, iInitParent);
  }

  /// <summary>
  /// Overload without the flag; the native side chooses the default for the parent step.
  /// </summary>
  public virtual bool _Initialize() {
    return QuaviTraSWIG.vrPlugin__Initialize__SWIG_1(swigCPtr);
  }

  public virtual bool _Destroy(bool iInitParent) {
    return QuaviTraSWIG.vrPlugin__Destroy__SWIG_0(swigCPtr, iInitParent);
  }

  public virtual bool _Destroy() {
    return QuaviTraSWIG.vrPlugin__Destroy__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The module pointer is passed through as a raw IntPtr; this wrapper neither owns nor frees it.
  /// </summary>
  public void SetModule(IntPtr iModule) {
    QuaviTraSWIG.vrPlugin_SetModule(swigCPtr, iModule);
  }

  public IntPtr GetModule() {
    return QuaviTraSWIG.vrPlugin_GetModule(swigCPtr);
  }

  public string GetCategory() {
    // The native call returns a UTF-8 buffer that this method must free. The string is copied out
    // first, because reading cPtr after StringUTF8.Free would touch released memory.
    IntPtr cPtr = QuaviTraSWIG.vrPlugin_GetCategory(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetCategory(string iCategory) {
    // Setters that take strings can also leave a pending native exception, so they check and
    // rethrow just like the constructors.
    QuaviTraSWIG.vrPlugin_SetCategory(swigCPtr, iCategory);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetPath() {
    IntPtr cPtr = QuaviTraSWIG.vrPlugin_GetPath(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetPath(string iPath) {
    QuaviTraSWIG.vrPlugin_SetPath(swigCPtr, iPath);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetTypeName() {
    IntPtr cPtr = QuaviTraSWIG.vrPlugin_GetTypeName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetTypeName(string iTypeName) {
    QuaviTraSWIG.vrPlugin_SetTypeName(swigCPtr, iTypeName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Wraps a native driver; devices refer to one through SetDriver and GetDriver.
/// </summary>
public class vrDriver : vrObject {
  private HandleRef swigCPtr;

  internal vrDriver(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrDriver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrDriver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same disposal order as vrPlugin: the ownership flag is cleared before delete_vrDriver, so the
  /// base Dispose releases its handle without deleting again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrDriver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Internal, so code outside this assembly cannot create a driver by name; such code receives
  /// drivers through GetDriver.
  /// </summary>
  internal vrDriver(string iName) : this(QuaviTraSWIG.new_vrDriver(iName), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Update, Connect and Disconnect return the native result unchanged; no exception check is made
  /// for them.
  /// </summary>
  public bool Update() {
    return QuaviTraSWIG.vrDriver_Update(swigCPtr);
  }

  public bool Connect() {
    return QuaviTraSWIG.vrDriver_Connect(swigCPtr);
  }

  public bool Disconnect() {
    return QuaviTraSWIG.vrDriver_Disconnect(swigCPtr);
  }

  public virtual bool SupportsMultipleConnections() {
    return QuaviTraSWIG.vrDriver_SupportsMultipleConnections(swigCPtr);
  }

}

/// <summary>
/// Node in a tree of devices: children are added and removed natively, and each node can carry a
/// driver.
/// </summary>
public class vrDevice : vrObject {
  private HandleRef swigCPtr;

  internal vrDevice(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrDevice_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Subclasses such as vrTracker clear the shared ownership flag before this method runs, so for
  /// them this step only zeroes the handle and forwards to vrObject.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Read-only list over a device's children. Count is taken once, at construction, from
/// GetChildrenNb, while every element access calls GetChild again. For example, if there were 3
/// children when the view was built and one is later removed, Count stays 3 and the indexer still
/// passes index 2 to GetChild.
/// </summary>
public struct ChildCollection : IList<vrDevice> {
  private vrDevice _o;
  private int _count;
  
  internal ChildCollection(vrDevice o) {
    _o = o;
    _count = (int)_o.GetChildrenNb();
  }

  public vrDevice this[int index] {
    get {
      // Bounds are checked against the captured count, so a negative index never reaches the uint
      // cast.
      if (index >= 0 && index < _count)
        return _o.GetChild((uint)index);
      else
        throw new ArgumentOutOfRangeException("index");
    }
    // The collection cannot change children: the setter and the mutating methods below throw, and
    // IsReadOnly reports true. Use vrDevice.AddChild and RemoveChild instead.
    set {
      throw new NotImplementedException();
    }
  }

  public int Count {
    get { return _count; }
  }

  public bool IsReadOnly {
    get { return true; }
  }

  public void Add(vrDevice item) {
    throw new NotImplementedException();
  }

  public void Clear() {
    throw new NotImplementedException();
  }

  public void Insert(int index, vrDevice item) {
    throw new NotImplementedException();
  }

  public bool Remove(vrDevice item) {
    throw new NotImplementedException();
  }

  public void RemoveAt(int index) {
    throw new NotImplementedException();
  }

  public bool Contains(vrDevice item) {
    // Costs a full IndexOf scan, which makes one native GetChild call per child until a match is
    // found.
    return IndexOf(item) != -1;
  }

  /// <summary>
  /// The destination must have room for Count items starting at arrayIndex. Otherwise the array
  /// store throws IndexOutOfRangeException partway through, after the earlier elements have already
  /// been written.
  /// </summary>
  public void CopyTo(vrDevice[] array, int arrayIndex) {
    for (int i=0; i<_count; i++)
      array[arrayIndex + i] = _o.GetChild((uint)i);
  }

  /// <summary>
  /// A match depends on the == comparison between the given wrapper and the one
  /// ObjectCache.GetDevice returns for each index. The scan is linear and stops at the first match.
  /// </summary>
  public int IndexOf(vrDevice item) {
    for (int i=0; i<_count; i++)
      if (item == _o.GetChild((uint)i))
        return i;
    return -1;
  }

  /// <summary>
  /// Returning the struct type lets foreach run without boxing; the two explicit interface versions
  /// below box it. All three pass the captured count, so enumeration matches Count.
  /// </summary>
  public Enumerator GetEnumerator() {
    return new Enumerator(_o, _count);
  }

  IEnumerator<vrDevice> IEnumerable<vrDevice>.GetEnumerator() {
    return new Enumerator(_o, _count);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Enumerator(_o, _count);
  }


  /// <summary>
  /// Cursor over the children. _index starts at -1, so Current is valid only after MoveNext has
  /// returned true. With a count of 2, MoveNext returns true for 0 and 1 and false for 2, and
  /// Current then throws.
  /// </summary>
  public struct Enumerator : IEnumerator<vrDevice> {
    private vrDevice _o;
    private int _count;
    private int _index;
   
    internal Enumerator(vrDevice o, int count) {
      _o = o;
      _count = count;
      _index = -1;
    }

    public vrDevice Current {
      get {
        if (_index >= 0 && _index < _count)
          return _o.GetChild((uint)_index);
        else
          throw new System.InvalidOperationException();
      }
    }
  
    /// <summary>
    /// Non-generic Current repeats the same bounds check and returns the same child fetched from
    /// native code.
    /// </summary>
    object System.Collections.IEnumerator.Current {
      get {
        if (_index >= 0 && _index < _count)
          return _o.GetChild((uint)_index);
        else
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// Holds no resources of its own, so there is nothing to release.
    /// </summary>
    public void Dispose() {
    }

    public bool MoveNext() {
      // Calling it again after the end keeps incrementing, but it keeps returning false.
      _index += 1;
      return _index < _count;
    }

    public void Reset() {
      _index = -1;
    }
  }           
}

  /// <summary>
  /// Builds a new collection on each read, so each access takes a fresh child count; keep one
  /// instance to get a stable Count across a loop.
  /// </summary>
  public ChildCollection Children
  {
    get
    {
      return new ChildCollection(this);
    }
  }


  /// <summary>
  /// Creates an owned native device; a pending native exception is rethrown before the wrapper is
  /// used.
  /// </summary>
  internal vrDevice(string iName) : this(QuaviTraSWIG.new_vrDevice__SWIG_0(iName), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrDevice(string iName, string iType) : this(QuaviTraSWIG.new_vrDevice__SWIG_1(iName, iType), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetPathName() {
    // Same pattern as vrPlugin.GetCategory: copy the UTF-8 result, then free the native buffer.
    IntPtr cPtr = QuaviTraSWIG.vrDevice_GetPathName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void AddChild(vrDevice iChild) {
    // The child is passed through getCPtr, so a null argument reaches native code as a zero
    // pointer.
    QuaviTraSWIG.vrDevice_AddChild(swigCPtr, vrDevice.getCPtr(iChild));
  }

  public bool RemoveChild(vrDevice iChild) {
    return QuaviTraSWIG.vrDevice_RemoveChild(swigCPtr, vrDevice.getCPtr(iChild));
  }

  public uint GetChildrenNb() {
    return QuaviTraSWIG.vrDevice_GetChildrenNb(swigCPtr);
  }

  public vrDevice GetChild(uint iIndex) {
    // The native pointer is turned into a wrapper by ObjectCache.GetDevice rather than by
    // constructing one here.
    return QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDevice_GetChild__SWIG_0(swigCPtr, iIndex));
  }

  public vrDevice GetChild() {
    // Overload without an index; the native side chooses the default child.
    return QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDevice_GetChild__SWIG_1(swigCPtr));
  }

  public vrDevice GetParent() {
    return QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDevice_GetParent(swigCPtr));
  }

  public void SetDriver(vrDriver iDriver) {
    // A null driver is sent as a zero pointer through vrDriver.getCPtr.
    QuaviTraSWIG.vrDevice_SetDriver(swigCPtr, vrDriver.getCPtr(iDriver));
  }

  public vrDriver GetDriver() {
    return QuaviTraSWIG.ObjectCache.GetDriver(QuaviTraSWIG.vrDevice_GetDriver(swigCPtr));
  }

}

/// <summary>
/// Event that carries a transform matrix; instances of the base vrEvent type can be narrowed with
/// Cast.
/// </summary>
public class vrTrackerEvent : vrEvent {
  private HandleRef swigCPtr;

  internal vrTrackerEvent(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrTrackerEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrTrackerEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrTrackerEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native cast returns zero when the event is not a tracker event, which becomes null here.
  /// Otherwise a new wrapper is made that does not own the object, so disposing it never deletes an
  /// event still held through the original vrEvent.
  /// </summary>
  public static vrTrackerEvent Cast(vrEvent iEvent) {
    IntPtr cPtr = QuaviTraSWIG.vrTrackerEvent_Cast(vrEvent.getCPtr(iEvent));
    return (cPtr == IntPtr.Zero) ? null : new vrTrackerEvent(cPtr, false);
  }

  /// <summary>
  /// Owns the new native event. Unlike the named constructors, no pending-exception check follows.
  /// </summary>
  public vrTrackerEvent() : this(QuaviTraSWIG.new_vrTrackerEvent(), true) {
  }

  public void SetMatrix(vrMatrix iMat) {
    QuaviTraSWIG.vrTrackerEvent_SetMatrix(swigCPtr, iMat);
  }

  public vrMatrix GetMatrix() {
    return QuaviTraSWIG.vrTrackerEvent_GetMatrix(swigCPtr);
  }
}

/// <summary>
/// Device with a position and orientation plus a separate neutral pose; every getter and setter
/// reads or writes native state directly.
/// </summary>
public class vrTracker : vrDevice {
  private HandleRef swigCPtr;

  internal vrTracker(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrTracker_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrTracker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the shared ownership flag before delete_vrTracker, so the following vrDevice and
  /// vrObject Dispose calls only zero their handles.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrTracker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrTracker(string iName) : this(QuaviTraSWIG.new_vrTracker(iName), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tracked state is stored natively and can also be set from C# through SetTracked.
  /// </summary>
  public bool IsTracked() {
    return QuaviTraSWIG.vrTracker_IsTracked(swigCPtr);
  }

  public void SetTracked(bool iIsTracked) {
    QuaviTraSWIG.vrTracker_SetTracked(swigCPtr, iIsTracked);
  }

  public vrMatrix GetMatrix() {
    return QuaviTraSWIG.vrTracker_GetMatrix(swigCPtr);
  }

  public vrVec3 GetPosition() {
    return QuaviTraSWIG.vrTracker_GetPosition(swigCPtr);
  }

  /// <summary>
  /// Single-component reads; GetPosition returns all three components in one call.
  /// </summary>
  public float GetX() {
    return QuaviTraSWIG.vrTracker_GetX(swigCPtr);
  }

  public float GetY() {
    return QuaviTraSWIG.vrTracker_GetY(swigCPtr);
  }

  public float GetZ() {
    return QuaviTraSWIG.vrTracker_GetZ(swigCPtr);
  }

  public vrQuat GetOrientation() {
    return QuaviTraSWIG.vrTracker_GetOrientation(swigCPtr);
  }

  public float GetYaw() {
    return QuaviTraSWIG.vrTracker_GetYaw(swigCPtr);
  }

  public float GetPitch() {
    return QuaviTraSWIG.vrTracker_GetPitch(swigCPtr);
  }

  public float GetRoll() {
    return QuaviTraSWIG.vrTracker_GetRoll(swigCPtr);
  }

  public void SetMatrix(vrMatrix iMatrix) {
    QuaviTraSWIG.vrTracker_SetMatrix(swigCPtr, iMatrix);
  }

  public void SetPosition(vrVec3 iPos) {
    QuaviTraSWIG.vrTracker_SetPosition(swigCPtr, iPos);
  }

  public void SetX(float iX) {
    QuaviTraSWIG.vrTracker_SetX(swigCPtr, iX);
  }

  public void SetY(float iY) {
    QuaviTraSWIG.vrTracker_SetY(swigCPtr, iY);
  }

  public void SetZ(float iZ) {
    QuaviTraSWIG.vrTracker_SetZ(swigCPtr, iZ);
  }

  public void SetOrientation(vrQuat iQuat) {
    QuaviTraSWIG.vrTracker_SetOrientation(swigCPtr, iQuat);
  }

  public void SetYaw(float iDegAngle) {
    QuaviTraSWIG.vrTracker_SetYaw(swigCPtr, iDegAngle);
  }

  public void SetPitch(float iDegAngle) {
    QuaviTraSWIG.vrTracker_SetPitch(swigCPtr, iDegAngle);
  }

  public void SetRoll(float iDegAngle) {
    QuaviTraSWIG.vrTracker_SetRoll(swigCPtr, iDegAngle);
  }

  /// <summary>
  /// The neutral position and orientation are stored apart from the current pose and read back
  /// through their own getters.
  /// </summary>
  public void SetNeutralPosition(vrVec3 iPos) {
    QuaviTraSWIG.vrTracker_SetNeutralPosition(swigCPtr, iPos);
  }

  public vrVec3 GetNeutralPosition() {
    return QuaviTraSWIG.vrTracker_GetNeutralPosition(swigCPtr);
  }

  public void SetNeutralOrientation(vrQuat iQuat) {
    QuaviTraSWIG.vrTracker_SetNeutralOrientation__SWIG_0(swigCPtr, iQuat);
  }

  /// <summary>
  /// Overload without an argument; the native side decides which orientation becomes neutral.
  /// </summary>
  public void SetNeutralOrientation() {
    QuaviTraSWIG.vrTracker_SetNeutralOrientation__SWIG_1(swigCPtr);
  }

  public vrQuat GetNeutralOrientation() {
    return QuaviTraSWIG.vrTracker_GetNeutralOrientation(swigCPtr);
  }

  public vrMatrix GetNeutralMatrix() {
    return QuaviTraSWIG.vrTracker_GetNeutralMatrix(swigCPtr);
  }

}

/// <summary>
/// Device that groups an axis device and a buttons device and maps their indexes to wand roles.
/// </summary>
public class vrWand : vrDevice {
  private HandleRef swigCPtr;

  internal vrWand(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWand_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWand obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWand(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWand(string iName) : this(QuaviTraSWIG.new_vrWand(iName), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The axis is passed by handle, so a null axis reaches native code as a zero pointer; GetAxis
  /// maps the result back through ObjectCache.GetAxis.
  /// </summary>
  public void SetAxis(vrAxis iAxis) {
    QuaviTraSWIG.vrWand_SetAxis(swigCPtr, vrAxis.getCPtr(iAxis));
  }

  public vrAxis GetAxis() {
    return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrWand_GetAxis(swigCPtr));
  }

  public string GetAxisName() {
    IntPtr cPtr = QuaviTraSWIG.vrWand_GetAxisName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public uint GetAxisId() {
    return QuaviTraSWIG.vrWand_GetAxisId(swigCPtr);
  }

  public float GetVerticalAxisValue() {
    return QuaviTraSWIG.vrWand_GetVerticalAxisValue(swigCPtr);
  }

  public float GetHorizontalAxisValue() {
    return QuaviTraSWIG.vrWand_GetHorizontalAxisValue(swigCPtr);
  }

  /// <summary>
  /// Horizontal and vertical axes are chosen by uint index and each has its own scale; the
  /// Get…AxisValue methods read the resulting values natively.
  /// </summary>
  public void SetHorizontalAxis(uint iIndex) {
    QuaviTraSWIG.vrWand_SetHorizontalAxis(swigCPtr, iIndex);
  }

  public uint GetHorizontalAxis() {
    return QuaviTraSWIG.vrWand_GetHorizontalAxis(swigCPtr);
  }

  public void SetHorizontalAxisScale(float iScale) {
    QuaviTraSWIG.vrWand_SetHorizontalAxisScale(swigCPtr, iScale);
  }

  public float GetHorizontalAxisScale() {
    return QuaviTraSWIG.vrWand_GetHorizontalAxisScale(swigCPtr);
  }

  public void SetVerticalAxis(uint iIndex) {
    QuaviTraSWIG.vrWand_SetVerticalAxis(swigCPtr, iIndex);
  }

  public uint GetVerticalAxis() {
    return QuaviTraSWIG.vrWand_GetVerticalAxis(swigCPtr);
  }

  public void SetVerticalAxisScale(float iScale) {
    QuaviTraSWIG.vrWand_SetVerticalAxisScale(swigCPtr, iScale);
  }

  public float GetVerticalAxisScale() {
    return QuaviTraSWIG.vrWand_GetVerticalAxisScale(swigCPtr);
  }

  public void SetAxis0(uint iIndex) {
    QuaviTraSWIG.vrWand_SetAxis0(swigCPtr, iIndex);
  }

  public uint GetAxis0() {
    return QuaviTraSWIG.vrWand_GetAxis0(swigCPtr);
  }

  public void SetAxis1(uint iIndex) {
    QuaviTraSWIG.vrWand_SetAxis1(swigCPtr, iIndex);
  }

  public uint GetAxis1() {
    return QuaviTraSWIG.vrWand_GetAxis1(swigCPtr);
  }

  /// <summary>
  /// The dead zone is stored natively and applies to the axis values this wand reports.
  /// </summary>
  public void SetAxisDeadZone(float iVal) {
    QuaviTraSWIG.vrWand_SetAxisDeadZone(swigCPtr, iVal);
  }

  public float GetAxisDeadZone() {
    return QuaviTraSWIG.vrWand_GetAxisDeadZone(swigCPtr);
  }

  /// <summary>
  /// Buttons device passed by handle; GetButtons maps the native pointer back through
  /// ObjectCache.GetButtons.
  /// </summary>
  public void SetButtons(vrButtons iButton) {
    QuaviTraSWIG.vrWand_SetButtons(swigCPtr, vrButtons.getCPtr(iButton));
  }

  public vrButtons GetButtons() {
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrWand_GetButtons(swigCPtr));
  }

  public string GetButtonsName() {
    IntPtr cPtr = QuaviTraSWIG.vrWand_GetButtonsName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public uint GetButtonsId() {
    return QuaviTraSWIG.vrWand_GetButtonsId(swigCPtr);
  }

  public bool IsButtonPressed(uint iIndex) {
    return QuaviTraSWIG.vrWand_IsButtonPressed(swigCPtr, iIndex);
  }

  /// <summary>
  /// Two overloads; the one without iPressed leaves the default to the native side.
  /// </summary>
  public bool IsButtonToggled(uint iIndex, bool iPressed) {
    return QuaviTraSWIG.vrWand_IsButtonToggled__SWIG_0(swigCPtr, iIndex, iPressed);
  }

  public bool IsButtonToggled(uint iIndex) {
    return QuaviTraSWIG.vrWand_IsButtonToggled__SWIG_1(swigCPtr, iIndex);
  }

  public uint GetButtonsNb() {
    return QuaviTraSWIG.vrWand_GetButtonsNb(swigCPtr);
  }

  /// <summary>
  /// Button0 to Button5 each store a uint index that maps a wand button slot to a button of the
  /// buttons device.
  /// </summary>
  public void SetButton0(uint iIndex) {
    QuaviTraSWIG.vrWand_SetButton0(swigCPtr, iIndex);
  }

  public uint GetButton0() {
    return QuaviTraSWIG.vrWand_GetButton0(swigCPtr);
  }

  public void SetButton1(uint iIndex) {
    QuaviTraSWIG.vrWand_SetButton1(swigCPtr, iIndex);
  }

  public uint GetButton1() {
    return QuaviTraSWIG.vrWand_GetButton1(swigCPtr);
  }

  public void SetButton2(uint iIndex) {
    QuaviTraSWIG.vrWand_SetButton2(swigCPtr, iIndex);
  }

  public uint GetButton2() {
    return QuaviTraSWIG.vrWand_GetButton2(swigCPtr);
  }

  public void SetButton3(uint iIndex) {
    QuaviTraSWIG.vrWand_SetButton3(swigCPtr, iIndex);
  }

  public uint GetButton3() {
    return QuaviTraSWIG.vrWand_GetButton3(swigCPtr);
  }

  public void SetButton4(uint iIndex) {
    QuaviTraSWIG.vrWand_SetButton4(swigCPtr, iIndex);
  }

  public uint GetButton4() {
    return QuaviTraSWIG.vrWand_GetButton4(swigCPtr);
  }

  public void SetButton5(uint iIndex) {
    QuaviTraSWIG.vrWand_SetButton5(swigCPtr, iIndex);
  }

  public uint GetButton5() {
    return QuaviTraSWIG.vrWand_GetButton5(swigCPtr);
  }

}

/// <summary>
/// Stand-alone disposable wrapper that is not derived from vrObject, so it keeps its own ownership
/// flag and finalizer.
/// </summary>
public class vrTimer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vrTimer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrTimer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer disposes without the managed path, so an owned native timer is deleted even if
  /// Dispose is never called.
  /// </summary>
  ~vrTimer() {
    Dispose(false);
  }

  public void Dispose() {
    // Releases the native timer first and then suppresses the finalizer, so the object is not
    // cleaned up twice.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrTimer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a native timer; no pending-exception check follows.
  /// </summary>
  public vrTimer() : this(QuaviTraSWIG.new_vrTimer(), true) {
  }

  /// <summary>
  /// seconds, milliseconds and microseconds each ask the native timer for a value in their unit;
  /// Reset restarts that timer.
  /// </summary>
  public double seconds() {
    return QuaviTraSWIG.vrTimer_seconds(swigCPtr);
  }

  public double milliseconds() {
    return QuaviTraSWIG.vrTimer_milliseconds(swigCPtr);
  }

  public double microseconds() {
    return QuaviTraSWIG.vrTimer_microseconds(swigCPtr);
  }

  public double SplitMs() {
    return QuaviTraSWIG.vrTimer_SplitMs(swigCPtr);
  }

  public void Reset() {
    QuaviTraSWIG.vrTimer_Reset(swigCPtr);
  }

}

/// <summary>
/// Keyboard device whose keys are addressed by uint index.
/// </summary>
public class vrKeyboard : vrDevice {
  private HandleRef swigCPtr;

  internal vrKeyboard(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrKeyboard_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrKeyboard obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same disposal order: the ownership flag is cleared before delete_vrKeyboard, so the base
  /// classes only zero their handles.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrKeyboard(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrKeyboard(string iName) : this(QuaviTraSWIG.new_vrKeyboard(iName), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public bool IsKeyPressed(uint iIndex) {
    return QuaviTraSWIG.vrKeyboard_IsKeyPressed(swigCPtr, iIndex);
  }

  /// <summary>
  /// Two overloads; the one without iPressed leaves the default to the native side.
  /// </summary>
  public bool IsKeyToggled(uint iIndex, bool iPressed) {
    return QuaviTraSWIG.vrKeyboard_IsKeyToggled__SWIG_0(swigCPtr, iIndex, iPressed);
  }

  public bool IsKeyToggled(uint iIndex) {
    return QuaviTraSWIG.vrKeyboard_IsKeyToggled__SWIG_1(swigCPtr, iIndex);
  }

  public uint GetKeysNb() {
    return QuaviTraSWIG.vrKeyboard_GetKeysNb(swigCPtr);
  }

  /// <summary>
  /// Key state and key count can both be written from C#, so a keyboard can be driven from managed
  /// code as well as from a driver.
  /// </summary>
  public void SetKeyState(uint iIndex, bool iState) {
    QuaviTraSWIG.vrKeyboard_SetKeyState(swigCPtr, iIndex, iState);
  }

  public void SetKeysNb(uint iNb) {
    QuaviTraSWIG.vrKeyboard_SetKeysNb(swigCPtr, iNb);
  }

  /// <summary>
  /// Returns the keyboard's buttons device, mapped to a wrapper through ObjectCache.GetButtons.
  /// </summary>
  public vrButtons GetButtonsDevice() {
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrKeyboard_GetButtonsDevice(swigCPtr));
  }

}

}
