/*
 * Wraps a native mouse device so managed code can read and set its cursor position, axis values
 * and button states, with each method passing the stored native handle to a matching QuaviTraSWIG
 * entry point. Dispose deletes the native mouse only when this wrapper owns it, then calls the
 * vrDevice base.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrMouse : vrDevice {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by vrMouse_SWIGUpcast, while this class keeps the raw cPtr
  /// for mouse calls; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal vrMouse(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrMouse_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrMouse obj) {
    // A null wrapper becomes a zero handle, so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the delete and zeroing the handle afterwards make a
        // second Dispose skip the native delete.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrMouse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

internal vrMouse(string iName) : this(QuaviTraSWIG.new_vrMouse(iName), true) {
  // Errors raised by the native constructor are stored as pending and rethrown here as managed
  // exceptions.
  if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
}

public vrVec2 GetCursorPosition() {
    return QuaviTraSWIG.vrMouse_GetCursorPosition(swigCPtr);
}

public float GetAxisValue(uint iIndex) {
    return QuaviTraSWIG.vrMouse_GetAxisValue(swigCPtr, iIndex);
}

public bool IsButtonPressed(uint iIndex) {
    return QuaviTraSWIG.vrMouse_IsButtonPressed__SWIG_0(swigCPtr, iIndex);
}

/// <summary>
/// The enum overloads cast the button to its int value, while the uint overloads take a raw button
/// index.
/// </summary>
public bool IsButtonPressed(VRMouseButton iMouseButton) {
    return QuaviTraSWIG.vrMouse_IsButtonPressed__SWIG_1(swigCPtr, (int)iMouseButton);
}

public bool HasAxisMoved(uint iIndex) {
    return QuaviTraSWIG.vrMouse_HasAxisMoved(swigCPtr, iIndex);
}

public bool IsButtonToggled(uint iIndex, bool iPressed) {
    return QuaviTraSWIG.vrMouse_IsButtonToggled__SWIG_0(swigCPtr, iIndex, iPressed);
}

public bool IsButtonToggled(uint iIndex) {
    return QuaviTraSWIG.vrMouse_IsButtonToggled__SWIG_1(swigCPtr, iIndex);
}

public bool IsButtonToggled(VRMouseButton iMouseButton, bool iPressed) {
    return QuaviTraSWIG.vrMouse_IsButtonToggled__SWIG_2(swigCPtr, (int)iMouseButton, iPressed);
}

public bool IsButtonToggled(VRMouseButton iMouseButton) {
    return QuaviTraSWIG.vrMouse_IsButtonToggled__SWIG_3(swigCPtr, (int)iMouseButton);
}

public uint GetAxisNb() {
    return QuaviTraSWIG.vrMouse_GetAxisNb(swigCPtr);
}

public uint GetButtonsNb() {
    return QuaviTraSWIG.vrMouse_GetButtonsNb(swigCPtr);
}

public void SetAxisValue(uint iIndex, float iValue) {
    QuaviTraSWIG.vrMouse_SetAxisValue(swigCPtr, iIndex, iValue);
}

public void SetAxisNb(uint iNb) {
    QuaviTraSWIG.vrMouse_SetAxisNb(swigCPtr, iNb);
}

public void SetCursorPosition(vrVec2 iPos) {
    QuaviTraSWIG.vrMouse_SetCursorPosition(swigCPtr, iPos);
}

public void SetButtonState(uint iIndex, bool iState) {
    QuaviTraSWIG.vrMouse_SetButtonState__SWIG_0(swigCPtr, iIndex, iState);
}

public void SetButtonState(VRMouseButton iMouseButton, bool iState) {
    QuaviTraSWIG.vrMouse_SetButtonState__SWIG_1(swigCPtr, (int)iMouseButton, iState);
}

public void SetButtonsNb(uint iNb) {
    QuaviTraSWIG.vrMouse_SetButtonsNb(swigCPtr, iNb);
}

public vrAxis GetAxisDevice() {
    // The returned native pointer goes through ObjectCache.GetAxis instead of being wrapped in a
    // new object here.
    return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrMouse_GetAxisDevice(swigCPtr));
}

public vrButtons GetButtonsDevice() {
    // The buttons pointer is resolved through ObjectCache.GetButtons, the same way as
    // GetAxisDevice.
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrMouse_GetButtonsDevice(swigCPtr));
}

}

}
