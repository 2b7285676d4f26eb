/*
 * Wraps a native logger object; the public constructor creates it and owns it, so Dispose deletes
 * it. MessageWindow is static and needs no instance. The Get overloads return the raw native
 * pointer without wrapping it, so its type and lifetime are up to the caller. The message level
 * comes back as an int and is cast to VRLogLevel.
 */
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;

public class vrLogger : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vrLogger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrLogger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vrLogger() {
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
          QuaviTraSWIG.delete_vrLogger(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void MessageWindow(string iMessage) {
    // Works without any logger instance, and rethrows any exception the native side recorded while
    // showing the message.
    QuaviTraSWIG.vrLogger_MessageWindow(iMessage);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public vrLogger() : this(QuaviTraSWIG.new_vrLogger(), true) {
  }

  public IntPtr Get(VRLogLevel iLevel) {
    // The level is sent as its integer value. The returned pointer is not wrapped or freed here,
    // so the caller must not treat it as a managed object.
    return QuaviTraSWIG.vrLogger_Get__SWIG_0(swigCPtr, (int)iLevel);
  }

  public IntPtr Get() {
    return QuaviTraSWIG.vrLogger_Get__SWIG_1(swigCPtr);
  }

  public VRLogLevel GetMessageLevel() {
    // A native value with no matching VRLogLevel member is still cast and returned as an unnamed
    // enum value.
    return (VRLogLevel)QuaviTraSWIG.vrLogger_GetMessageLevel(swigCPtr);
  }

}

}
