/*
 * Wraps a native event object behind a HandleRef, and every method and property forwards that
 * pointer to a QuaviTraSWIG native call. The public constructor creates a native event and owns
 * it. Wrappers built from pointers the native side returns, such as the source getters, own
 * nothing. Dispose runs either from Dispose() or from the finalizer and then clears the handle, so
 * any later call does nothing.
 */
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;

public class vrEvent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native event; when false, it only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal vrEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Passing this wrapper in the HandleRef keeps it from being collected while a native call is
    // still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrEvent obj) {
    // A null wrapper becomes a zero pointer, so native calls receive a null object rather than
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vrEvent() {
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
          // The flag is cleared before the delete so that a repeated Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public vrEvent() : this(QuaviTraSWIG.new_vrEvent(), true) {
  }

  public uint GetTimestamp() {
    return QuaviTraSWIG.vrEvent_GetTimestamp(swigCPtr);
  }

  public int GetEventType() {
    return QuaviTraSWIG.vrEvent_GetEventType(swigCPtr);
  }

  public vrEventSender GetSource() {
    IntPtr cPtr = QuaviTraSWIG.vrEvent_GetSource(swigCPtr);
    // The returned wrapper does not own the sender, so disposing it leaves the native sender
    // alive.
    return (cPtr == IntPtr.Zero) ? null : new vrEventSender(cPtr, false);
  }

  public bool ComesFrom(vrEventSender iSender) {
    return QuaviTraSWIG.vrEvent_ComesFrom(swigCPtr, vrEventSender.getCPtr(iSender));
  }

  /// <summary>
  /// AddRef and Release only forward native reference counting; Dispose never calls either one.
  /// </summary>
  public void AddRef() {
    QuaviTraSWIG.vrEvent_AddRef(swigCPtr);
  }

  public void Release() {
    QuaviTraSWIG.vrEvent_Release(swigCPtr);
  }

  public uint timestamp {
    set {
      QuaviTraSWIG.vrEvent_timestamp_set(swigCPtr, value);
    } 
    get {
      return QuaviTraSWIG.vrEvent_timestamp_get(swigCPtr);
    } 
  }
  
  public int eventType {
    set {
      QuaviTraSWIG.vrEvent_eventType_set(swigCPtr, value);
    } 
    get {
      return QuaviTraSWIG.vrEvent_eventType_get(swigCPtr);
    } 
  }
  
  public vrEventSender source {
    set {
      QuaviTraSWIG.vrEvent_source_set(swigCPtr, vrEventSender.getCPtr(value));
    } 
    get {
      IntPtr cPtr = QuaviTraSWIG.vrEvent_source_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new vrEventSender(cPtr, false);
    } 
  }
  
  public vrEventSender originalSource {
    set {
      QuaviTraSWIG.vrEvent_originalSource_set(swigCPtr, vrEventSender.getCPtr(value));
    } 
    get {
      IntPtr cPtr = QuaviTraSWIG.vrEvent_originalSource_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new vrEventSender(cPtr, false);
    } 
  }

}

}
