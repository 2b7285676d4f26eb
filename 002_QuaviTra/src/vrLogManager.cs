/*
 * Wraps the native log manager, which is reached through GetInstance. That call returns a wrapper
 * that does not own the native object, or null if the native side returns no instance. Each
 * setting and query forwards to a QuaviTraSWIG native call. Each string getter receives a UTF-8
 * buffer from native code, copies it into a managed string and frees the buffer, so every call
 * gets a fresh string. Log levels go across either as the VRLogLevel enum cast to an int or as a
 * string, which the native side reports as accepted or rejected.
 */
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;

public class vrLogManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal vrLogManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrLogManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vrLogManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owning wrapper throws here before its handle is reset. A second Dispose then finds
          // the flag cleared and only drops the pointer. Wrappers from GetInstance are created
          // without ownership and never reach this throw.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static vrLogManager GetInstance() {
    IntPtr cPtr = QuaviTraSWIG.vrLogManager_GetInstance();
    // Each call makes a new wrapper around the same native pointer, so disposing one wrapper does
    // not affect the others.
    return (cPtr == IntPtr.Zero) ? null : new vrLogManager(cPtr, false);
  }

  public void LogMessage(string iMsg) {
    QuaviTraSWIG.vrLogManager_LogMessage(swigCPtr, iMsg);
    // Exceptions that the native layer records while writing the message are rethrown here.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetLogBaseFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrLogManager_GetLogBaseFolder(swigCPtr);
    // The string is copied out before the buffer is freed. Freeing it first would leave the
    // conversion reading released memory.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetLogFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrLogManager_GetLogFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetLogFileName() {
    IntPtr cPtr = QuaviTraSWIG.vrLogManager_GetLogFileName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetTodayFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrLogManager_GetTodayFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetDefaultLogBaseFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrLogManager_GetDefaultLogBaseFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void ClearLogFoldersPaths() {
    // Only forwards to native code; what gets cleared and whether later path getters rebuild
    // values is decided there.
    QuaviTraSWIG.vrLogManager_ClearLogFoldersPaths(swigCPtr);
  }

  public void SetLogBaseFolder(string iFolder) {
    QuaviTraSWIG.vrLogManager_SetLogBaseFolder(swigCPtr, iFolder);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetLogLevel(VRLogLevel iLogLevel) {
    // The enum's integer value crosses the boundary, so the VRLogLevel values must match the
    // native level numbering.
    QuaviTraSWIG.vrLogManager_SetLogLevel__SWIG_0(swigCPtr, (int)iLogLevel);
  }

  public bool SetLogLevel(string iLogLevel) {
    // The result is false when the native side rejects the level text, and an exception it records
    // is thrown instead of being returned.
    bool ret = QuaviTraSWIG.vrLogManager_SetLogLevel__SWIG_1(swigCPtr, iLogLevel);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public VRLogLevel GetLogLevel() {
    return (VRLogLevel)QuaviTraSWIG.vrLogManager_GetLogLevel(swigCPtr);
  }

  public string GetLogString(bool iClearLog) {
    // With true, the native side is asked to clear the log after returning it; the overload
    // without an argument leaves that choice to native code.
    IntPtr cPtr = QuaviTraSWIG.vrLogManager_GetLogString__SWIG_0(swigCPtr, iClearLog);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetLogString() {
    IntPtr cPtr = QuaviTraSWIG.vrLogManager_GetLogString__SWIG_1(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public bool HasNewLog() {
    // Reports the native new-log flag. SetHasNewLog and ClearBuffer change native state only, and
    // nothing in this wrapper resets the flag.
    return QuaviTraSWIG.vrLogManager_HasNewLog(swigCPtr);
  }

  public void SetHasNewLog() {
    QuaviTraSWIG.vrLogManager_SetHasNewLog(swigCPtr);
  }

  public void ClearBuffer() {
    QuaviTraSWIG.vrLogManager_ClearBuffer(swigCPtr);
  }

  public void SetLogDatePrefix(bool iValue) {
    // The date-prefix, auto-clear and popup settings are each stored natively and read back
    // through their matching getters.
    QuaviTraSWIG.vrLogManager_SetLogDatePrefix(swigCPtr, iValue);
  }

  public bool GetLogDatePrefix() {
    return QuaviTraSWIG.vrLogManager_GetLogDatePrefix(swigCPtr);
  }

  public void SetAutoClearLogger(bool iValue) {
    QuaviTraSWIG.vrLogManager_SetAutoClearLogger(swigCPtr, iValue);
  }

  public bool GetAutoClearLogger() {
    return QuaviTraSWIG.vrLogManager_GetAutoClearLogger(swigCPtr);
  }

  public bool IsLogPopupEnabled() {
    return QuaviTraSWIG.vrLogManager_IsLogPopupEnabled(swigCPtr);
  }

  public void SetLogPopupEnabled(bool iEnabled) {
    QuaviTraSWIG.vrLogManager_SetLogPopupEnabled(swigCPtr, iEnabled);
  }

}

}
