/*
 * Exposes a native warper set up by a configuration file and a channel name, using the same
 * handle, upcast and ownership pattern as the other vrWarper wrappers. The setters and the string
 * constructor check for an exception left pending by the native call and rethrow it. The string
 * getters copy a returned UTF-8 buffer into a managed string and then free that buffer. The static
 * members read error descriptions and logging settings without needing an instance.
 */
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;

public class vrWarperVioso : vrWarper {
  private HandleRef swigCPtr;

  internal vrWarperVioso(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperVioso_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperVioso obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperVioso(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true for cMemoryOwn makes this wrapper the owner of the new native object, so Dispose
  /// deletes it.
  /// </summary>
  internal vrWarperVioso(string iName) : this(QuaviTraSWIG.new_vrWarperVioso(iName), true) {
    // Rethrows any exception the native constructor recorded as pending; without this check the
    // failure would go unnoticed.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetConfigurationFile(string iCfgFile) {
    QuaviTraSWIG.vrWarperVioso_SetConfigurationFile(swigCPtr, iCfgFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetConfigurationFile() {
    IntPtr cPtr = QuaviTraSWIG.vrWarperVioso_GetConfigurationFile(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    // Free must come after the copy, because cPtr is no longer valid once its buffer is released.
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetChannelName(string iChannelName) {
    QuaviTraSWIG.vrWarperVioso_SetChannelName(swigCPtr, iChannelName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetChannelName() {
    IntPtr cPtr = QuaviTraSWIG.vrWarperVioso_GetChannelName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public static string GetErrorDesc(VWB_ERROR iError) {
    // The enum value is passed to the native side as a plain int.
    IntPtr cPtr = QuaviTraSWIG.vrWarperVioso_GetErrorDesc((int)iError);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public static int GetLogLevel() {
    return QuaviTraSWIG.vrWarperVioso_GetLogLevel();
  }

  public static string GetLogFile() {
    IntPtr cPtr = QuaviTraSWIG.vrWarperVioso_GetLogFile();
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

}

}
