/*
 * Exposes a native cluster host record to managed code as get/set pairs for address, hostname, a
 * local flag and several NV driver values. String setters pass the managed string to the native
 * side and then throw any exception it left pending; bool setters and all getters skip that check.
 * String getters copy the native UTF-8 result into a managed string and free the native buffer.
 * The class keeps its own pointer while vrObject receives the upcast one.
 */
namespace QuaviTra
{
using System;
using System.Runtime.InteropServices;

public class vrClusterHost : vrObject {
  private HandleRef swigCPtr;

  internal vrClusterHost(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterHost_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrClusterHost obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership comes from swigCMemOwn, which this class does not declare. The flag is cleared
  /// before deletion, so the native host is deleted at most once even if Dispose runs again, and
  /// base.Dispose follows in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterHost(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// An error flagged by the native side is thrown here only after the call returns, so the native
  /// call has already run.
  /// </summary>
  public void SetAddress(string iAddress) {
    QuaviTraSWIG.vrClusterHost_SetAddress(swigCPtr, iAddress);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetAddress() {
    // The native string is copied into a managed string before it is freed, so ret stays valid
    // after Free.
    IntPtr cPtr = QuaviTraSWIG.vrClusterHost_GetAddress(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetHostname(string iHostname) {
    QuaviTraSWIG.vrClusterHost_SetHostname(swigCPtr, iHostname);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetHostname() {
    IntPtr cPtr = QuaviTraSWIG.vrClusterHost_GetHostname(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetIsLocal(bool isLocal) {
    QuaviTraSWIG.vrClusterHost_SetIsLocal(swigCPtr, isLocal);
  }

  public bool GetIsLocal() {
    return QuaviTraSWIG.vrClusterHost_GetIsLocal(swigCPtr);
  }

  public string GetNVDriverVersion() {
    IntPtr cPtr = QuaviTraSWIG.vrClusterHost_GetNVDriverVersion(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// The VSync value comes back as text and is passed through unparsed.
  /// </summary>
  public string GetNVDriverVSync() {
    IntPtr cPtr = QuaviTraSWIG.vrClusterHost_GetNVDriverVSync(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Stereo enable, unlike the other NV driver values, is a bool and crosses without string
  /// conversion.
  /// </summary>
  public bool GetNVDriverStereoEnable() {
    return QuaviTraSWIG.vrClusterHost_GetNVDriverStereoEnable(swigCPtr);
  }

  public string GetNVDriverStereoDisplayMode() {
    IntPtr cPtr = QuaviTraSWIG.vrClusterHost_GetNVDriverStereoDisplayMode(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetNVDriverDisplaySyncInfo() {
    IntPtr cPtr = QuaviTraSWIG.vrClusterHost_GetNVDriverDisplaySyncInfo(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetNVDriverVersion(string iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverVersion(swigCPtr, iVal);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Despite its parameter name, this setter is handled like its sibling setters: the value is
  /// forwarded, then checked for a pending exception.
  /// </summary>
  public void SetNVDriverVSync(string arg0) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverVSync(swigCPtr, arg0);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetNVDriverStereoEnable(bool iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverStereoEnable(swigCPtr, iVal);
  }

  public void SetNVDriverStereoDisplayMode(string iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverStereoDisplayMode(swigCPtr, iVal);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetNVDriverDisplaySyncInfo(string iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverDisplaySyncInfo(swigCPtr, iVal);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

}

}
