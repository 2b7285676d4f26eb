/*
 * Wraps a native cluster client, keeping its own pointer while vrClusterNode receives the upcast
 * one; Stop and IsConnected forward to the native object.
 */
namespace QuaviTra
{
using System;
using System.Runtime.InteropServices;

public class vrClusterClient : vrClusterNode {
  private HandleRef swigCPtr;

  internal vrClusterClient(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterClient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrClusterClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the ownership flag before deleting, and zeroing the handle afterwards, make a
  /// repeated call skip deletion; base.Dispose still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterClient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void Stop() {
    QuaviTraSWIG.vrClusterClient_Stop(swigCPtr);
  }

  public bool IsConnected() {
    return QuaviTraSWIG.vrClusterClient_IsConnected(swigCPtr);
  }

}

}
