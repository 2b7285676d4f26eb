/*
 * Wraps a native type descriptor that has a name, a type class name and an optional parent, and
 * can test type membership and create objects by name. Ownership is fixed at construction: only an
 * owning wrapper deletes the native object, through Dispose or, if Dispose was never called,
 * through the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vrType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which is how SetParent and IsA pass no type to the native
  /// side.
  /// </summary>
  internal static HandleRef getCPtr(vrType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vrType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, and the handle is zeroed afterwards, so a
          // repeated Dispose skips this block and cannot delete the native object twice.
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public override string ToString() {
    System.IntPtr cPtr = QuaviTraSWIG.vrType_ToString(swigCPtr);
    // The native string is copied into a managed string before its buffer is freed, because
    // reading it after the free would touch released memory.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetName() {
    System.IntPtr cPtr = QuaviTraSWIG.vrType_GetName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetName(string iName) {
    QuaviTraSWIG.vrType_SetName(swigCPtr, iName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetTypeClassName() {
    System.IntPtr cPtr = QuaviTraSWIG.vrType_GetTypeClassName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetTypeClassName(string iName) {
    QuaviTraSWIG.vrType_SetTypeClassName(swigCPtr, iName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public vrType GetParent() {
    IntPtr cPtr = QuaviTraSWIG.vrType_GetParent(swigCPtr);
    // The parent wrapper does not own its native object, so disposing it leaves the parent alive;
    // a new wrapper is made on every call.
    return (cPtr == IntPtr.Zero) ? null : new vrType(cPtr, false);
  }

  public void SetParent(vrType iParent) {
    QuaviTraSWIG.vrType_SetParent(swigCPtr, vrType.getCPtr(iParent));
  }

  public bool IsA(vrType iType) {
    return QuaviTraSWIG.vrType_IsA__SWIG_0(swigCPtr, vrType.getCPtr(iType));
  }

  public bool IsA(string iName) {
    bool ret = QuaviTraSWIG.vrType_IsA__SWIG_1(swigCPtr, iName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual vrObject New(string iName) {
    vrObject ret = QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrType_New(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
