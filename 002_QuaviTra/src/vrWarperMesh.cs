/*
 * Wraps a native mesh-file warper. The constructor creates an owning native object by name,
 * SetMeshFile stores a path on it, and GetMeshFile returns a managed copy of that path. Dispose
 * deletes the native object only while this wrapper owns it, then continues into the
 * vrWarperMeshInterface chain.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrWarperMesh : vrWarperMeshInterface {
  private HandleRef swigCPtr;

  internal vrWarperMesh(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperMesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarperMesh(string iName) : this(QuaviTraSWIG.new_vrWarperMesh(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetMeshFile(string iCfgFile) {
    QuaviTraSWIG.vrWarperMesh_SetMeshFile(swigCPtr, iCfgFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetMeshFile() {
    System.IntPtr cPtr = QuaviTraSWIG.vrWarperMesh_GetMeshFile(swigCPtr);
    // The UTF-8 buffer from the native side is freed right after conversion, so the returned
    // string does not depend on it.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

}

}
