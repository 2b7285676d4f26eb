/*
 * Wraps a native event listener with the same ownership and disposal pattern as the event wrapper.
 * HandleEvent passes the event's pointer to native code and then rethrows in managed code any
 * exception that the native layer recorded during the call.
 */
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;

public class vrEventListener : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vrEventListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrEventListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vrEventListener() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrEventListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool HandleEvent(vrEvent iEvent) {
    bool ret = QuaviTraSWIG.vrEventListener_HandleEvent(swigCPtr, vrEvent.getCPtr(iEvent));
    // An exception that the native layer stored while the call ran is thrown here, after the
    // native call has returned.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
