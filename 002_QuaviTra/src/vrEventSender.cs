/*
 * Wraps a native event sender that is also a listener. It keeps its own pointer to the sender, and
 * its base class keeps the upcast listener pointer. The two share one ownership flag. Listeners
 * are added, removed and broadcast to by passing their pointers to native code.
 */
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;

public class vrEventSender : vrEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the listener part, while this class keeps the
  /// original sender pointer for its own calls.
  /// </summary>
  internal vrEventSender(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrEventSender_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrEventSender obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Deleting through the sender pointer and clearing the shared flag first means the base
        // Dispose that follows only resets its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrEventSender(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void AddEventListener(vrEventListener iListener) {
    QuaviTraSWIG.vrEventSender_AddEventListener(swigCPtr, vrEventListener.getCPtr(iListener));
  }

  public void RemoveEventListener(vrEventListener iListener) {
    QuaviTraSWIG.vrEventSender_RemoveEventListener(swigCPtr, vrEventListener.getCPtr(iListener));
  }

  public void BroadcastEvent(vrEvent iEvent) {
    QuaviTraSWIG.vrEventSender_BroadcastEvent(swigCPtr, vrEvent.getCPtr(iEvent));
    // Exceptions recorded by native code while it delivers the event are rethrown here.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

}

}
