/*
 * Wraps a native event that carries a reference to a vrObject. Cast views a generic vrEvent as
 * this type, and GetObject and SetObject read and replace the referenced object through the stored
 * handle. Dispose runs here first and then in the vrEvent base.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrObjectEvent : vrEvent {
  private HandleRef swigCPtr;

  internal vrObjectEvent(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrObjectEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrObjectEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrObjectEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero result from the native cast gives null. The wrapper is built with ownership false, so
  /// disposing it does not delete the event that iEvent still refers to.
  /// </summary>
  public static vrObjectEvent Cast(vrEvent iEvent) {
    IntPtr cPtr = QuaviTraSWIG.vrObjectEvent_Cast(vrEvent.getCPtr(iEvent));
    return (cPtr == IntPtr.Zero) ? null : new vrObjectEvent(cPtr, false);
  }

  /// <summary>
  /// Only this public constructor creates and owns a native event.
  /// </summary>
  public vrObjectEvent() : this(QuaviTraSWIG.new_vrObjectEvent(), true) {
  }

  public vrObject GetObject() {
    return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrObjectEvent_GetObject(swigCPtr)) as vrObject;
  }

  public void SetObject(vrObject iObject) {
    QuaviTraSWIG.vrObjectEvent_SetObject(swigCPtr, vrObject.getCPtr(iObject));
  }

}

}
