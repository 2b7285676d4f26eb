/*
 * Managed classes that each wrap one native QuaviTra object and forward every property and method
 * call to a matching QuaviTraSWIG entry point, passing a HandleRef to that object. Each wrapper
 * keeps its own native pointer and hands the base class a pointer converted by the matching
 * SWIGUpcast call, so base and derived members each get the pointer type they expect. An ownership
 * flag chosen at construction decides whether Dispose deletes the native object or only forgets
 * it. Strings returned by the native side are copied into managed strings and then freed.
 * Constructors that take a name rethrow any exception the native side left pending.
 */
namespace QuaviTra {
  using System;
  using System.Runtime.InteropServices;

public class vrAxisEvent : vrEvent {
  /// <summary>
  /// Pointer to the native object as this derived type; it becomes a zero handle once Dispose has
  /// run. The HandleRef ties it to this wrapper so the wrapper stays reachable until each native
  /// call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer adjusted by vrAxisEvent_SWIGUpcast, while this class keeps the
  /// unadjusted cPtr for its own calls; cMemoryOwn goes to the base, and Dispose later reads it as
  /// swigCMemOwn.
  /// </summary>
  internal vrAxisEvent(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrAxisEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrAxisEvent obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two threads disposing the same wrapper at once and deleting the native object
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose cannot delete again
          // even if the handle were still set.
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrAxisEvent(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the whole block, for owned and non-owned
        // wrappers alike.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs inside the same lock after this class has released its own pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Gives callers the derived type directly.
  /// </summary>
  public static vrAxisEvent Cast(vrEvent iEvent) {
    // A zero result means the native cast failed, and the caller gets null. A successful cast
    // wraps the same native object with ownership false, so disposing the returned wrapper does
    // not delete the event that iEvent still refers to.
    IntPtr cPtr = QuaviTraSWIG.vrAxisEvent_Cast(vrEvent.getCPtr(iEvent));
    return (cPtr == IntPtr.Zero) ? null : new vrAxisEvent(cPtr, false);
  }

  /// <summary>
  /// Objects built this way own their native event, and Dispose deletes it.
  /// </summary>
  public vrAxisEvent() : this(QuaviTraSWIG.new_vrAxisEvent(), true) {
  }

  /// <summary>
  /// No value is cached on the managed side; each get and set goes straight to the native field.
  /// </summary>
  public uint index {
    set {
      QuaviTraSWIG.vrAxisEvent_index_set(swigCPtr, value);
    } 
    get {
      return QuaviTraSWIG.vrAxisEvent_index_get(swigCPtr);
    } 
  }

  public float value {
    set {
      QuaviTraSWIG.vrAxisEvent_value_set(swigCPtr, value);
    } 
    get {
      return QuaviTraSWIG.vrAxisEvent_value_get(swigCPtr);
    } 
  }

}

public class vrAxis : vrDevice {
  private HandleRef swigCPtr;

  internal vrAxis(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrAxis_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrAxis obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrAxis(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrAxis(string iName) : this(QuaviTraSWIG.new_vrAxis(iName), true) {
    // The native constructor cannot throw across the call boundary, so it records an error that is
    // checked and thrown here, after the wrapper has been created.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public float GetValue(uint iIndex) {
    return QuaviTraSWIG.vrAxis_GetValue(swigCPtr, iIndex);
  }

  public bool HasMoved(uint iIndex) {
    return QuaviTraSWIG.vrAxis_HasMoved(swigCPtr, iIndex);
  }

  public uint GetAxisNb() {
    return QuaviTraSWIG.vrAxis_GetAxisNb(swigCPtr);
  }

  public string GetAxisName(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrAxis_GetAxisName(swigCPtr, iIndex);
	// The native string is copied into a managed string before its buffer is freed; swapping these
	// two steps would read freed memory.
	string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
	QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetValue(uint iIndex, float iValue) {
    QuaviTraSWIG.vrAxis_SetValue(swigCPtr, iIndex, iValue);
  }

  public void SetAxisNb(uint iSize) {
    QuaviTraSWIG.vrAxis_SetAxisNb(swigCPtr, iSize);
  }

  public void SetAxisName(uint iIndex, string iName) {
    QuaviTraSWIG.vrAxis_SetAxisName(swigCPtr, iIndex, iName);
    // Same pending-exception check as the constructor, since the native setter can report an error
    // for iName.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

}

public class vrButtonEvent : vrEvent {
  private HandleRef swigCPtr;

  internal vrButtonEvent(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrButtonEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrButtonEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrButtonEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static vrButtonEvent Cast(vrEvent iEvent) {
    IntPtr cPtr = QuaviTraSWIG.vrButtonEvent_Cast(vrEvent.getCPtr(iEvent));
    return (cPtr == IntPtr.Zero) ? null : new vrButtonEvent(cPtr, false);
  }

  public vrButtonEvent() : this(QuaviTraSWIG.new_vrButtonEvent(), true) {
  }

  public uint index {
    set {
      QuaviTraSWIG.vrButtonEvent_index_set(swigCPtr, value);
    } 
    get {
      return QuaviTraSWIG.vrButtonEvent_index_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The state is an int rather than a bool, so it can hold values other than pressed and released.
  /// </summary>
  public int state {
    set {
      QuaviTraSWIG.vrButtonEvent_state_set(swigCPtr, value);
    } 
    get {
      return QuaviTraSWIG.vrButtonEvent_state_get(swigCPtr);
    } 
  }

}

public class vrButtons : vrDevice {
  private HandleRef swigCPtr;

  internal vrButtons(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrButtons_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrButtons obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrButtons(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrButtons(string iName) : this(QuaviTraSWIG.new_vrButtons(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public bool IsPressed(uint iIndex) {
    return QuaviTraSWIG.vrButtons_IsPressed(swigCPtr, iIndex);
  }

  /// <summary>
  /// This overload passes iPressed to a separate native entry point from the one-argument overload
  /// below.
  /// </summary>
  public bool IsToggled(uint iIndex, bool iPressed) {
    return QuaviTraSWIG.vrButtons_IsToggled__SWIG_0(swigCPtr, iIndex, iPressed);
  }

  public bool IsToggled(uint iIndex) {
    return QuaviTraSWIG.vrButtons_IsToggled__SWIG_1(swigCPtr, iIndex);
  }

  public uint GetButtonsNb() {
    return QuaviTraSWIG.vrButtons_GetButtonsNb(swigCPtr);
  }

  public string GetButtonName(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrButtons_GetButtonName(swigCPtr, iIndex);
	string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
	// The native buffer is released only after conversion, for the same reason as in
	// vrAxis.GetAxisName.
	QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetButtonsNb(uint iSize) {
    QuaviTraSWIG.vrButtons_SetButtonsNb(swigCPtr, iSize);
  }

  public void SetButtonName(uint iIndex, string iName) {
    QuaviTraSWIG.vrButtons_SetButtonName(swigCPtr, iIndex, iName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetPressedState(uint iIndex, bool iIsPressed) {
    QuaviTraSWIG.vrButtons_SetPressedState(swigCPtr, iIndex, iIsPressed);
  }

  /// <summary>
  /// These underscore members read and write the toggled-pressed and toggled-released flags by
  /// index, each through its own native call.
  /// </summary>
  public bool _IsToggledPressed(uint iIndex) {
    return QuaviTraSWIG.vrButtons__IsToggledPressed(swigCPtr, iIndex);
  }

  public void _SetToggledPressed(uint iIndex, bool iIsPressed) {
    QuaviTraSWIG.vrButtons__SetToggledPressed(swigCPtr, iIndex, iIsPressed);
  }

  public bool _IsToggledReleased(uint iIndex) {
    return QuaviTraSWIG.vrButtons__IsToggledReleased(swigCPtr, iIndex);
  }

  public void _SetToggledReleased(uint iIndex, bool iIsReleased) {
    QuaviTraSWIG.vrButtons__SetToggledReleased(swigCPtr, iIndex, iIsReleased);
  }

}

public class vrJoystick : vrDevice {
  private HandleRef swigCPtr;

  internal vrJoystick(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrJoystick_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrJoystick obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrJoystick(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Like vrAxis and vrButtons, this constructor is internal, so outside assemblies cannot create
  /// these devices directly from a name.
  /// </summary>
  internal vrJoystick(string iName) : this(QuaviTraSWIG.new_vrJoystick(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public float GetAxisValue(uint iIndex) {
    return QuaviTraSWIG.vrJoystick_GetAxisValue(swigCPtr, iIndex);
  }

  public bool IsButtonPressed(uint iIndex) {
    return QuaviTraSWIG.vrJoystick_IsButtonPressed(swigCPtr, iIndex);
  }

  public bool HasAxisMoved(uint iIndex) {
    return QuaviTraSWIG.vrJoystick_HasAxisMoved(swigCPtr, iIndex);
  }

  public bool IsButtonToggled(uint iIndex, bool iPressed) {
    return QuaviTraSWIG.vrJoystick_IsButtonToggled__SWIG_0(swigCPtr, iIndex, iPressed);
  }

  public bool IsButtonToggled(uint iIndex) {
    return QuaviTraSWIG.vrJoystick_IsButtonToggled__SWIG_1(swigCPtr, iIndex);
  }

  public uint GetAxisNb() {
    return QuaviTraSWIG.vrJoystick_GetAxisNb(swigCPtr);
  }

  public uint GetButtonsNb() {
    return QuaviTraSWIG.vrJoystick_GetButtonsNb(swigCPtr);
  }

  public void SetAxisValue(uint iIndex, float iValue) {
    QuaviTraSWIG.vrJoystick_SetAxisValue(swigCPtr, iIndex, iValue);
  }

  public void SetButtonState(uint iIndex, bool iState) {
    QuaviTraSWIG.vrJoystick_SetButtonState(swigCPtr, iIndex, iState);
  }

  public void SetAxisNb(uint iNb) {
    QuaviTraSWIG.vrJoystick_SetAxisNb(swigCPtr, iNb);
  }

  public void SetButtonsNb(uint iNb) {
    QuaviTraSWIG.vrJoystick_SetButtonsNb(swigCPtr, iNb);
  }

  public vrAxis GetAxisDevice() {
    // The native pointer is resolved through ObjectCache.GetAxis rather than wrapped with a new
    // vrAxis, so a fresh owning wrapper is not created for each call.
    return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrJoystick_GetAxisDevice(swigCPtr));
  }

  public vrButtons GetButtonsDevice() {
    // Resolved through ObjectCache.GetButtons in the same way as GetAxisDevice.
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrJoystick_GetButtonsDevice(swigCPtr));
  }

}

public class vrFilter : vrObject {
  private HandleRef swigCPtr;

  internal vrFilter(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrFilter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Name-only overload; it calls a different native constructor from the name-and-type overload
  /// below.
  /// </summary>
  internal vrFilter(string iName) : this(QuaviTraSWIG.new_vrFilter__SWIG_0(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both overloads check for a pending native exception after construction, as the device
  /// constructors do.
  /// </summary>
  internal vrFilter(string iName, string iType) : this(QuaviTraSWIG.new_vrFilter__SWIG_1(iName, iType), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public virtual vrMatrix Filter(vrMatrix iNoisyVal) {
    // Virtual, so a subclass can override the filtering; this implementation passes iNoisyVal and
    // returns the native result without any managed-side processing.
    return QuaviTraSWIG.vrFilter_Filter(swigCPtr, iNoisyVal);
  }

}

}
