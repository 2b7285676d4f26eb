/*
 * Wraps a native warper configured from a file, extending vrWarper with a configuration file path
 * held by the native object. Construction by name yields an owning wrapper. Setting the path
 * rethrows any pending native exception, and reading it copies and then frees the native UTF-8
 * buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrWarperScalableDisplay : vrWarper {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer from vrWarperScalableDisplay_SWIGUpcast, while calls declared
  /// here use the pointer as passed in.
  /// </summary>
  internal vrWarperScalableDisplay(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperScalableDisplay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperScalableDisplay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperScalableDisplay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarperScalableDisplay(string iName) : this(QuaviTraSWIG.new_vrWarperScalableDisplay(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetConfigurationFile(string iCfgFile) {
    QuaviTraSWIG.vrWarperScalableDisplay_SetConfigurationFile(swigCPtr, iCfgFile);
    // The native side reports errors as pending exceptions rather than return values, so this
    // check is what surfaces them.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetConfigurationFile() {
    System.IntPtr cPtr = QuaviTraSWIG.vrWarperScalableDisplay_GetConfigurationFile(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

}

}
