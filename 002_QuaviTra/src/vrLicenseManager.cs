/*
 * Exposes a native license manager to managed code through a thin wrapper. Static factory methods
 * fetch the native instance's pointer and wrap it without taking ownership, and instance methods
 * forward that pointer with their arguments to the QuaviTraSWIG entry points. Calls that take
 * strings check for a pending native exception afterwards and rethrow it. String results are
 * copied from UTF-8 and their native buffers freed before returning.
 */
using System;
using System.Runtime.InteropServices;
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;

public class vrLicenseManager : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable while the pointer is in a
  /// native call; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag checked by Dispose; both factory methods set it to false.
  /// </summary>
  protected bool swigCMemOwn;

  internal vrLicenseManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native code without
  /// dereferencing it.
  /// </summary>
  internal static HandleRef getCPtr(vrLicenseManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vrLicenseManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// With a non-zero handle and ownership set, the flag is cleared and an exception thrown, so the
  /// handle is not reset. Without ownership only this wrapper's handle is zeroed. A second call
  /// finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static vrLicenseManager GetInstance() {
    // Each call builds a new wrapper around the returned pointer with ownership false, so
    // disposing a wrapper never releases the native object.
    IntPtr cPtr = QuaviTraSWIG.vrLicenseManager_GetInstance();
    return (cPtr == IntPtr.Zero) ? null : new vrLicenseManager(cPtr, false);
  }

  public static vrLicenseManager GetInstancePtr() {
    IntPtr cPtr = QuaviTraSWIG.vrLicenseManager_GetInstancePtr();
    // Returns null when the native pointer is zero, as GetInstance does.
    return (cPtr == IntPtr.Zero) ? null : new vrLicenseManager(cPtr, false);
  }

  /// <summary>
  /// Takes no handle, so wrappers obtained earlier keep their old pointer value afterwards.
  /// </summary>
  public static void DestroyInstance() {
    QuaviTraSWIG.vrLicenseManager_DestroyInstance();
  }

  public bool HasProLicense() {
    return QuaviTraSWIG.vrLicenseManager_HasProLicense(swigCPtr);
  }

  public bool Checkout(string iFeatureName) {
    bool ret = QuaviTraSWIG.vrLicenseManager_Checkout(swigCPtr, iFeatureName);
    // The result is captured first; if the native call recorded an exception it is thrown here and
    // the result is discarded.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CheckoutTrial() {
    return QuaviTraSWIG.vrLicenseManager_CheckoutTrial(swigCPtr);
  }

  public bool SetLicenseServer(string iServerAddress) {
    bool ret = QuaviTraSWIG.vrLicenseManager_SetLicenseServer(swigCPtr, iServerAddress);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StartTrial() {
    return QuaviTraSWIG.vrLicenseManager_StartTrial(swigCPtr);
  }

  public bool IsTrialEnabled() {
    return QuaviTraSWIG.vrLicenseManager_IsTrialEnabled(swigCPtr);
  }

  public bool StoreLicense(string iFile, bool iReplaceCurrentLicenses) {
    bool ret = QuaviTraSWIG.vrLicenseManager_StoreLicense__SWIG_0(swigCPtr, iFile, iReplaceCurrentLicenses);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool StoreLicense(string iFile) {
    bool ret = QuaviTraSWIG.vrLicenseManager_StoreLicense__SWIG_1(swigCPtr, iFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool CheckoutCustomLicense(string iFeatureName, string iAuthCode) {
    bool ret = QuaviTraSWIG.vrLicenseManager_CheckoutCustomLicense(swigCPtr, iFeatureName, iAuthCode);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetFeatureOption(string iFeatureName, string iOptionName) {
    IntPtr cPtr = QuaviTraSWIG.vrLicenseManager_GetFeatureOption(swigCPtr, iFeatureName, iOptionName);
    // The text is copied into a managed string before the native buffer is freed, and freeing
    // comes before the exception check, so the buffer is released even when that check throws.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public void DumpLicense() {
    QuaviTraSWIG.vrLicenseManager_DumpLicense(swigCPtr);
  }

  public string GetLicenseHostId() {
    IntPtr cPtr = QuaviTraSWIG.vrLicenseManager_GetLicenseHostId(swigCPtr);
    // Same copy-then-free order, but with no pending-exception check afterwards.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetLicenseExpiryDate() {
    IntPtr cPtr = QuaviTraSWIG.vrLicenseManager_GetLicenseExpiryDate(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetLicenseLicensee() {
    IntPtr cPtr = QuaviTraSWIG.vrLicenseManager_GetLicenseLicensee(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public bool IsLicenseAllowingWarping() {
    return QuaviTraSWIG.vrLicenseManager_IsLicenseAllowingWarping(swigCPtr);
  }

  /// <summary>
  /// Counts come back as uint, so they are never negative.
  /// </summary>
  public uint GetMaxViewportsHDNb() {
    return QuaviTraSWIG.vrLicenseManager_GetMaxViewportsHDNb(swigCPtr);
  }

  public uint GetMaxViewports4KNb() {
    return QuaviTraSWIG.vrLicenseManager_GetMaxViewports4KNb(swigCPtr);
  }

  public bool NoLicDialog() {
    return QuaviTraSWIG.vrLicenseManager_NoLicDialog(swigCPtr);
  }

  public bool IsLicenseTemporary() {
    return QuaviTraSWIG.vrLicenseManager_IsLicenseTemporary(swigCPtr);
  }

  /// <summary>
  /// Returns nothing and checks no pending exception, so there is no success result for the caller
  /// to test.
  /// </summary>
  public void EnableAutomaticServerDiscovery(bool iEnabled) {
    QuaviTraSWIG.vrLicenseManager_EnableAutomaticServerDiscovery(swigCPtr, iEnabled);
  }

}
}
