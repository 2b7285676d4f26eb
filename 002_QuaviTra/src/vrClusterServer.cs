namespace QuaviTra
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Server-side cluster node, exposing only Stop beyond what the node base provides.
/// </summary>
public class vrClusterServer : vrClusterNode {
  private HandleRef swigCPtr;

  internal vrClusterServer(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterServer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrClusterServer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native server; a borrowed one just drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterServer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void Stop() {
    QuaviTraSWIG.vrClusterServer_Stop(swigCPtr);
  }

}

}
