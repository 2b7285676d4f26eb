/*
 * Wraps a native MPCDI warper that keeps a file path and a region name on the native side. Setters
 * rethrow any exception the native call left pending, and getters copy the native string and then
 * free its buffer. ImportMPCDI works on a file alone, without a warper instance.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrWarperMPCDI : vrWarperMeshInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the derived pointer for the MPCDI calls while vrWarperMeshInterface gets the upcast one.
  /// </summary>
  internal vrWarperMPCDI(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperMPCDI_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperMPCDI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperMPCDI(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarperMPCDI(string iName) : this(QuaviTraSWIG.new_vrWarperMPCDI(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetMPCDIFile(string iCfgFile) {
    QuaviTraSWIG.vrWarperMPCDI_SetMPCDIFile(swigCPtr, iCfgFile);
    // A native error is not returned but left pending, and this check turns it into a managed
    // exception before the call returns.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetMPCDIFile() {
    System.IntPtr cPtr = QuaviTraSWIG.vrWarperMPCDI_GetMPCDIFile(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetRegion(string iRegion) {
    QuaviTraSWIG.vrWarperMPCDI_SetRegion(swigCPtr, iRegion);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetRegion() {
    System.IntPtr cPtr = QuaviTraSWIG.vrWarperMPCDI_GetRegion(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public static bool ImportMPCDI(string iMPCDIFile) {
    // The result is read before the pending check, so on a native error the bool is discarded and
    // the exception is thrown instead.
    bool ret = QuaviTraSWIG.vrWarperMPCDI_ImportMPCDI(iMPCDIFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
