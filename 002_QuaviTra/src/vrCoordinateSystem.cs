/*
 * Wraps a native coordinate system that names which axis points right, front and up, reports its
 * handedness and orthogonality, and yields a vrMatrix for a destination system. Axes travel to the
 * native side as VRCS values cast to int or as strings. The string paths check for a pending
 * exception, and the string setters return a bool. Static helpers convert between VRCS ids, their
 * strings and vectors, and fetch a system for each VR3DEngine that the wrapper does not own.
 */
namespace QuaviTra
{
using System;
using System.Runtime.InteropServices;

public class vrCoordinateSystem : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vrCoordinateSystem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrCoordinateSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vrCoordinateSystem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when this wrapper owns the native object; wrappers from GetCoordinateSystem skip
  /// deletion and just zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrCoordinateSystem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native int is cast to VRCS without a range check, so an int outside the enum still yields
  /// a VRCS value; a pending exception is thrown before the cast.
  /// </summary>
  public static VRCS GetVRCSIdFromString(string iAxis) {
    int ret = QuaviTraSWIG.vrCoordinateSystem_GetVRCSIdFromString(iAxis);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return (VRCS)ret;
  }

  public static string GetStringFromVRCSId(VRCS iAxis) {
    IntPtr cPtr = QuaviTraSWIG.vrCoordinateSystem_GetStringFromVRCSId((int)iAxis);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public static vrVec3 GetVec3FromVRCSId(VRCS iAxis) {
    return QuaviTraSWIG.vrCoordinateSystem_GetVec3FromVRCSId((int)iAxis);
  }

  public static vrCoordinateSystem GetCoordinateSystem(VR3DEngine i3DEngine) {
    IntPtr cPtr = QuaviTraSWIG.vrCoordinateSystem_GetCoordinateSystem((int)i3DEngine);
    // A zero pointer maps to null; otherwise the wrapper is built with cMemoryOwn false, so
    // disposing it never deletes the native system.
    return (cPtr == IntPtr.Zero) ? null : new vrCoordinateSystem(cPtr, false);
  }

  public vrCoordinateSystem() : this(QuaviTraSWIG.new_vrCoordinateSystem__SWIG_0(), true) {
  }

  public vrCoordinateSystem(VRCS iRight, VRCS iFront, VRCS iUp) : this(QuaviTraSWIG.new_vrCoordinateSystem__SWIG_1((int)iRight, (int)iFront, (int)iUp), true) {
  }

  public vrCoordinateSystem(string iRight, string iFront, string iUp) : this(QuaviTraSWIG.new_vrCoordinateSystem__SWIG_2(iRight, iFront, iUp), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns a null iCS into a zero handle. The pending-exception check runs after this(...)
  /// has already stored the new pointer with ownership.
  /// </summary>
  public vrCoordinateSystem(vrCoordinateSystem iCS) : this(QuaviTraSWIG.new_vrCoordinateSystem__SWIG_3(vrCoordinateSystem.getCPtr(iCS)), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unless an exception was left pending, in which case that exception is
  /// thrown instead.
  /// </summary>
  public bool _SetFromConfigDescription(string iConfigDesc) {
    bool ret = QuaviTraSWIG.vrCoordinateSystem__SetFromConfigDescription(swigCPtr, iConfigDesc);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public string _GetConfigDescription() {
    IntPtr cPtr = QuaviTraSWIG.vrCoordinateSystem__GetConfigDescription(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public bool SetRight(string iAxis) {
    bool ret = QuaviTraSWIG.vrCoordinateSystem_SetRight__SWIG_0(swigCPtr, iAxis);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetFront(string iAxis) {
    bool ret = QuaviTraSWIG.vrCoordinateSystem_SetFront__SWIG_0(swigCPtr, iAxis);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SetUp(string iAxis) {
    bool ret = QuaviTraSWIG.vrCoordinateSystem_SetUp__SWIG_0(swigCPtr, iAxis);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The VRCS overloads return nothing and do no pending-exception check, unlike the string
  /// overloads above, which return a bool.
  /// </summary>
  public void SetRight(VRCS iAxis) {
    QuaviTraSWIG.vrCoordinateSystem_SetRight__SWIG_1(swigCPtr, (int)iAxis);
  }

  public void SetFront(VRCS iAxis) {
    QuaviTraSWIG.vrCoordinateSystem_SetFront__SWIG_1(swigCPtr, (int)iAxis);
  }

  public void SetUp(VRCS iAxis) {
    QuaviTraSWIG.vrCoordinateSystem_SetUp__SWIG_1(swigCPtr, (int)iAxis);
  }

  public VRCS GetRight() {
    return (VRCS)QuaviTraSWIG.vrCoordinateSystem_GetRight(swigCPtr);
  }

  public VRCS GetFront() {
    return (VRCS)QuaviTraSWIG.vrCoordinateSystem_GetFront(swigCPtr);
  }

  public VRCS GetUp() {
    return (VRCS)QuaviTraSWIG.vrCoordinateSystem_GetUp(swigCPtr);
  }

  public bool IsOrthogonal() {
    return QuaviTraSWIG.vrCoordinateSystem_IsOrthogonal(swigCPtr);
  }

  public bool IsRightHanded() {
    return QuaviTraSWIG.vrCoordinateSystem_IsRightHanded(swigCPtr);
  }

  public bool IsLeftHanded() {
    return QuaviTraSWIG.vrCoordinateSystem_IsLeftHanded(swigCPtr);
  }

  /// <summary>
  /// A null iDstCS is passed as a zero handle via getCPtr.
  /// </summary>
  public vrMatrix To(vrCoordinateSystem iDstCS) {
    return QuaviTraSWIG.vrCoordinateSystem_To(swigCPtr, vrCoordinateSystem.getCPtr(iDstCS));
  }

}

}
