/*
 * Drives a native cluster discovery object from managed code: the public constructor creates and
 * owns it, Start and Complete forward to it, and IsComplete, the host count, host names and host
 * addresses read its results. Every call passes the stored handle, which Dispose zeroes.
 * CreateConfiguration throws any exception the native side left pending.
 */
namespace QuaviTra
{
using System;
using System.Runtime.InteropServices;

public class vrClusterDiscovery : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vrClusterDiscovery(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrClusterDiscovery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer disposes with disposing false, releasing native memory the caller never
  /// disposed; Dispose() suppresses it so the release happens once.
  /// </summary>
  ~vrClusterDiscovery() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterDiscovery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes true, so this wrapper owns the native object it creates and deletes it on Dispose.
  /// </summary>
  public vrClusterDiscovery() : this(QuaviTraSWIG.new_vrClusterDiscovery(), true) {
  }

  public void Start() {
    QuaviTraSWIG.vrClusterDiscovery_Start(swigCPtr);
  }

  public bool IsComplete() {
    return QuaviTraSWIG.vrClusterDiscovery_IsComplete(swigCPtr);
  }

  public void Complete() {
    QuaviTraSWIG.vrClusterDiscovery_Complete(swigCPtr);
  }

  public void RefreshRemoteDisplays() {
    QuaviTraSWIG.vrClusterDiscovery_RefreshRemoteDisplays(swigCPtr);
  }

  public void CreateConfiguration(string iAddresses, bool iClusterNodes, bool iViewports) {
    QuaviTraSWIG.vrClusterDiscovery_CreateConfiguration(swigCPtr, iAddresses, iClusterNodes, iViewports);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public int GetClusterHostsNb() {
    return QuaviTraSWIG.vrClusterDiscovery_GetClusterHostsNb(swigCPtr);
  }

  /// <summary>
  /// iIndex goes to the native side unchanged; the result is copied out of native UTF-8 and the
  /// native buffer is freed before returning.
  /// </summary>
  public string GetClusterHostName(int iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrClusterDiscovery_GetClusterHostName(swigCPtr, iIndex);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetClusterHostAddress(int iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrClusterDiscovery_GetClusterHostAddress(swigCPtr, iIndex);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

}

}
