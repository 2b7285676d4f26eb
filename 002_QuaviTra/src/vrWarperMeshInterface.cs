/*
 * Wraps a native mesh-interface warper for managed callers: the constructor keeps its own handle
 * and hands an upcast pointer to the vrWarper base, and each accessor forwards that handle to a
 * QuaviTraSWIG native call. Disposal deletes the native object only when this wrapper owns it,
 * then defers to the base.
 */
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;

public class vrWarperMeshInterface : vrWarper {
  private HandleRef swigCPtr;

  internal vrWarperMeshInterface(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperMeshInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperMeshInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before the native delete keeps a repeated Dispose from
          // deleting twice.
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperMeshInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void SetManualScreen(vrScreen iScreen) {
    QuaviTraSWIG.vrWarperMeshInterface_SetManualScreen(swigCPtr, vrScreen.getCPtr(iScreen));
  }

  public vrScreen GetManualScreen() {
    // The native screen pointer is resolved through QuaviTraSWIG.ObjectCache instead of building a
    // new vrScreen here.
    return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrWarperMeshInterface_GetManualScreen(swigCPtr));
  }

  public void SetSubdivision(int iSubdiv) {
    QuaviTraSWIG.vrWarperMeshInterface_SetSubdivision(swigCPtr, iSubdiv);
  }

  public int GetSubdivision() {
    return QuaviTraSWIG.vrWarperMeshInterface_GetSubdivision(swigCPtr);
  }

}

}
