/*
 * Wraps a native script object for managed callers. Each instance holds a handle to the native
 * script and forwards Update to it. Dispose deletes the native script only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrScript : vrObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by vrScript_SWIGUpcast, while this class keeps the
  /// unconverted pointer for its own native calls such as Update.
  /// </summary>
  internal vrScript(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrScript_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrScript obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrScript(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrScript(string iName) : this(QuaviTraSWIG.new_vrScript__SWIG_0(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrScript(string iName, string iType) : this(QuaviTraSWIG.new_vrScript__SWIG_1(iName, iType), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public virtual void Update() {
    QuaviTraSWIG.vrScript_Update(swigCPtr);
  }

}

}
