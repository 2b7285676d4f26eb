/*
 * Wraps a native cluster manager object for .NET. Each method passes the stored native handle and
 * its arguments to a matching native function in QuaviTraSWIG, then converts the result. Object
 * results go through QuaviTraSWIG.ObjectCache, string results are copied from a UTF-8 buffer that
 * is then freed, and vector results come back as owning wrappers. After native calls that can
 * raise errors, the code checks SWIGPendingException and rethrows on the managed side. Two
 * read-only list structs expose clients and hosts by index. They fetch each element from the
 * native side on demand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace QuaviTra
{
  /// <summary>
  /// Managed view of one native cluster manager; all state lives behind swigCPtr, and the base
  /// vrObject receives the same object upcast to its own pointer type.
  /// </summary>
  public class vrClusterManager : vrObject {
    /// <summary>
    /// Native pointer for this object; HandleRef keeps this wrapper reachable for the duration of a
    /// native call. It is reset to zero in Dispose, after which any forwarding method would pass a
    /// null pointer.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base class is built from the upcast pointer, while this class keeps the original one;
    /// cMemoryOwn decides whether Dispose treats the native object as owned.
    /// </summary>
    internal vrClusterManager(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterManager_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so methods like AddClusterClient can pass null through
    /// to the native side instead of throwing here.
    /// </summary>
    internal static HandleRef getCPtr(vrClusterManager obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance so concurrent Dispose calls cannot both clear the handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // An owning wrapper cannot destroy the native object. Ownership is cleared before the
          // throw, so a second Dispose skips this branch, zeroes the handle and reaches
          // base.Dispose.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
          // Only a non-owning wrapper, or a repeat call, gets here; zeroing the handle makes a
          // later Dispose skip this block.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Each read builds a fresh collection whose count is read at that moment. Keep the returned
    /// value only as long as the client list does not change, because elements are still fetched
    /// live by index.
    /// </summary>
    public ClientCollection Clients { get { return new ClientCollection(this); }  }
    public HostCollection Hosts     { get { return new HostCollection(this);   } }

    /// <summary>
    /// The native singleton pointer is passed through ObjectCache, which returns the managed
    /// wrapper for it rather than calling this constructor directly.
    /// </summary>
    public static vrClusterManager GetInstance() {
      return QuaviTraSWIG.ObjectCache.GetClusterManager(QuaviTraSWIG.vrClusterManager_GetInstance());
    }

    public void Update() {
      QuaviTraSWIG.vrClusterManager_Update(swigCPtr);
    }

    public void EndFrameUpdate() {
      QuaviTraSWIG.vrClusterManager_EndFrameUpdate(swigCPtr);
    }

    public void PostFrameUpdate() {
      QuaviTraSWIG.vrClusterManager_PostFrameUpdate(swigCPtr);
    }

    public bool IsClusterRunning() {
      return QuaviTraSWIG.vrClusterManager_IsClusterRunning(swigCPtr);
    }

    public void SetDebugClusterInEditorMode(bool iValue) {
      QuaviTraSWIG.vrClusterManager_SetDebugClusterInEditorMode(swigCPtr, iValue);
    }

    public bool GetDebugClusterInEditorMode() {
      return QuaviTraSWIG.vrClusterManager_GetDebugClusterInEditorMode(swigCPtr);
    }

    /// <summary>
    /// The native call returns a UTF-8 buffer. It is copied into a managed string and freed before
    /// the pending-exception check, so the buffer is released even when an error is rethrown.
    /// </summary>
    public string CreateCommandLineParameters(string iCfgFile, string iUserArgs, int iLogLevel, string iLogFolder, bool iLogDatePrefix) {
      IntPtr cPtr = QuaviTraSWIG.vrClusterManager_CreateCommandLineParameters(swigCPtr, iCfgFile, iUserArgs, iLogLevel, iLogFolder, iLogDatePrefix);
      string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
      QuaviTraSWIG.StringUTF8.Free(cPtr);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool CheckConsistency() {
      return QuaviTraSWIG.vrClusterManager_CheckConsistency(swigCPtr);
    }

    /// <summary>
    /// Same copy-then-free string handling as CreateCommandLineParameters, but with no
    /// pending-exception check after the call.
    /// </summary>
    public string GetConfigurationDescription() {
      IntPtr cPtr = QuaviTraSWIG.vrClusterManager_GetConfigurationDescription(swigCPtr);
      string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
      QuaviTraSWIG.StringUTF8.Free(cPtr);
      return ret;
    }

    /// <summary>
    /// Returns a raw native pointer sized by the caller's byte count; this wrapper neither frees it
    /// nor checks it for zero.
    /// </summary>
    public IntPtr PrepareSynchronizedMessage(int size) {
      return QuaviTraSWIG.vrClusterManager_PrepareSynchronizedMessage(swigCPtr, size);
    }

    public void SendPreparedSynchronizedMessage(int objectId, int channel) {
      QuaviTraSWIG.vrClusterManager_SendPreparedSynchronizedMessage(swigCPtr, objectId, channel);
    }

    /// <summary>
    /// All four outputs come from the native side unchanged. ptr refers to native memory that this
    /// wrapper does not copy or free.
    /// </summary>
    public bool ReceiveSynchronizedMessage(out int objectId, out int channel, out IntPtr ptr, out int size) {
      return QuaviTraSWIG.vrClusterManager_ReceiveSynchronizedMessage(swigCPtr, out objectId, out channel, out ptr, out size);
    }

    /// <summary>
    /// Same pattern as PrepareSynchronizedMessage, using the async client native entry point.
    /// </summary>
    public IntPtr PrepareAsyncClientMessage(int size) {
      return QuaviTraSWIG.vrClusterManager_PrepareAsyncClientMessage(swigCPtr, size);
    }

    public void SendPreparedAsyncClientMessage(int objectId, int channel) {
      QuaviTraSWIG.vrClusterManager_SendPreparedAsyncClientMessage(swigCPtr, objectId, channel);
    }

    /// <summary>
    /// Like ReceiveSynchronizedMessage, but also reports clientId as an extra output.
    /// </summary>
    public bool ReceiveAsyncClientMessage(out int clientId, out int objectId, out int channel, out IntPtr ptr, out int size) {
      return QuaviTraSWIG.vrClusterManager_ReceiveAsyncClientMessage(swigCPtr, out clientId, out objectId, out channel, out ptr, out size);
    }

    public bool IsClusterConfig() {
      return QuaviTraSWIG.vrClusterManager_IsClusterConfig(swigCPtr);
    }

    public bool IsClient() {
      return QuaviTraSWIG.vrClusterManager_IsClient(swigCPtr);
    }

    public bool IsServer() {
      return QuaviTraSWIG.vrClusterManager_IsServer__SWIG_0(swigCPtr);
    }

    /// <summary>
    /// Unlike the parameterless overload, this one passes a string and so checks for a pending
    /// native error afterwards.
    /// </summary>
    public bool IsServer(string iClusterID) {
      bool ret = QuaviTraSWIG.vrClusterManager_IsServer__SWIG_1(swigCPtr, iClusterID);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsLocalhost(string iAddress) {
      bool ret = QuaviTraSWIG.vrClusterManager_IsLocalhost(swigCPtr, iAddress);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public void SetDisableVSyncOnServer(bool iVal) {
      QuaviTraSWIG.vrClusterManager_SetDisableVSyncOnServer(swigCPtr, iVal);
    }

    public bool GetDisableVSyncOnServer() {
      return QuaviTraSWIG.vrClusterManager_GetDisableVSyncOnServer(swigCPtr);
    }

    public void SetServerUnityWindow(bool iVal) {
      QuaviTraSWIG.vrClusterManager_SetServerUnityWindow(swigCPtr, iVal);
    }

    public bool GetServerUnityWindow() {
      return QuaviTraSWIG.vrClusterManager_GetServerUnityWindow(swigCPtr);
    }

    public void SetForceOpenGLConversion(bool iVal) {
      QuaviTraSWIG.vrClusterManager_SetForceOpenGLConversion(swigCPtr, iVal);
    }

    /// <summary>
    /// Like the other node, client and server getters, the raw pointer is handed to ObjectCache,
    /// which supplies the wrapper.
    /// </summary>
    public vrClusterNode GetMyClusterNode() {
      return QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.vrClusterManager_GetMyClusterNode(swigCPtr));
    }

    public vrClusterServer GetClusterServer() {
      return QuaviTraSWIG.ObjectCache.GetClusterServer(QuaviTraSWIG.vrClusterManager_GetClusterServer(swigCPtr));
    }

    public string GetMyClusterID() {
      IntPtr cPtr = QuaviTraSWIG.vrClusterManager_GetMyClusterID(swigCPtr);
      string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
      QuaviTraSWIG.StringUTF8.Free(cPtr);
      return ret;
    }

    /// <summary>
    /// Uses the same ObjectCache mapping as GetMyClusterNode but calls a separate native entry
    /// point.
    /// </summary>
    public vrClusterNode FindAndSetMyClusterNode() {
      return QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.vrClusterManager_FindAndSetMyClusterNode(swigCPtr));
    }

    public void StartMyClusterNode() {
      QuaviTraSWIG.vrClusterManager_StartMyClusterNode(swigCPtr);
    }

    public uint GetClusterClientsNb() {
      return QuaviTraSWIG.vrClusterManager_GetClusterClientsNb(swigCPtr);
    }

    public uint GetEnabledClusterClientsNb() {
      return QuaviTraSWIG.vrClusterManager_GetEnabledClusterClientsNb(swigCPtr);
    }

    public vrClusterClient GetMyClusterClient() {
      return QuaviTraSWIG.ObjectCache.GetClusterClient(QuaviTraSWIG.vrClusterManager_GetMyClusterClient(swigCPtr));
    }

    /// <summary>
    /// The index is passed through without a range check; ClientCollection does that check before
    /// calling here.
    /// </summary>
    public vrClusterClient GetClusterClient(uint iIndex) {
      return QuaviTraSWIG.ObjectCache.GetClusterClient(QuaviTraSWIG.vrClusterManager_GetClusterClient__SWIG_0(swigCPtr, iIndex));
    }

    /// <summary>
    /// Lookup by ID string; the pending-exception check runs after ObjectCache has already wrapped
    /// the result.
    /// </summary>
    public vrClusterClient GetClusterClient(string iID) {
      vrClusterClient ret = QuaviTraSWIG.ObjectCache.GetClusterClient(QuaviTraSWIG.vrClusterManager_GetClusterClient__SWIG_1(swigCPtr, iID));
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint GetClusterNodesNb() {
      return QuaviTraSWIG.vrClusterManager_GetClusterNodesNb(swigCPtr);
    }

    public uint GetEnabledClusterNodesNb() {
      return QuaviTraSWIG.vrClusterManager_GetEnabledClusterNodesNb(swigCPtr);
    }

    public vrClusterNode GetClusterNode(uint iIndex) {
      return QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.vrClusterManager_GetClusterNode__SWIG_0(swigCPtr, iIndex));
    }

    public vrClusterNode GetClusterNode(string iID) {
      vrClusterNode ret = QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.vrClusterManager_GetClusterNode__SWIG_1(swigCPtr, iID));
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned vector wrapper is built with ownership set to true, so its own disposal decides
    /// the native vector's lifetime.
    /// </summary>
    public SWIGTYPE_p_std__vectorT_std__string_t GetClusterHostsAddresses(bool iIncludeDisabledNodes, bool iIncludeServer) {
      return new SWIGTYPE_p_std__vectorT_std__string_t(QuaviTraSWIG.vrClusterManager_GetClusterHostsAddresses__SWIG_0(swigCPtr, iIncludeDisabledNodes, iIncludeServer), true);
    }

    /// <summary>
    /// Shorter overloads call separate native entry points, so any default for the omitted flags is
    /// chosen on the native side.
    /// </summary>
    public SWIGTYPE_p_std__vectorT_std__string_t GetClusterHostsAddresses(bool iIncludeDisabledNodes) {
      return new SWIGTYPE_p_std__vectorT_std__string_t(QuaviTraSWIG.vrClusterManager_GetClusterHostsAddresses__SWIG_1(swigCPtr, iIncludeDisabledNodes), true);
    }

    public SWIGTYPE_p_std__vectorT_std__string_t GetClusterHostsAddresses() {
      return new SWIGTYPE_p_std__vectorT_std__string_t(QuaviTraSWIG.vrClusterManager_GetClusterHostsAddresses__SWIG_2(swigCPtr), true);
    }

    /// <summary>
    /// Count overloads mirror GetClusterHostsAddresses; HostCollection uses the parameterless one.
    /// </summary>
    public uint GetClusterHostsNb(bool iIncludeDisabledNodes, bool iIncludeServer) {
      return QuaviTraSWIG.vrClusterManager_GetClusterHostsNb__SWIG_0(swigCPtr, iIncludeDisabledNodes, iIncludeServer);
    }

    public uint GetClusterHostsNb(bool iIncludeDisabledNodes) {
      return QuaviTraSWIG.vrClusterManager_GetClusterHostsNb__SWIG_1(swigCPtr, iIncludeDisabledNodes);
    }

    /// <summary>
    /// Address string is copied from native UTF-8 and freed right away; there is no
    /// pending-exception check, and iIndex is not range-checked here.
    /// </summary>
    public string GetClusterHostAddress(uint iIndex, bool iIncludeDisabledNodes, bool iIncludeServer) {
      IntPtr cPtr = QuaviTraSWIG.vrClusterManager_GetClusterHostAddress__SWIG_0(swigCPtr, iIndex, iIncludeDisabledNodes, iIncludeServer);
      string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
      QuaviTraSWIG.StringUTF8.Free(cPtr);
      return ret;
    }

    public string GetClusterHostAddress(uint iIndex, bool iIncludeDisabledNodes) {
      IntPtr cPtr = QuaviTraSWIG.vrClusterManager_GetClusterHostAddress__SWIG_1(swigCPtr, iIndex, iIncludeDisabledNodes);
      string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
      QuaviTraSWIG.StringUTF8.Free(cPtr);
      return ret;
    }

    public string GetClusterHostAddress(uint iIndex) {
      IntPtr cPtr = QuaviTraSWIG.vrClusterManager_GetClusterHostAddress__SWIG_2(swigCPtr, iIndex);
      string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
      QuaviTraSWIG.StringUTF8.Free(cPtr);
      return ret;
    }

    public uint GetClusterHostsNb() {
      return QuaviTraSWIG.vrClusterManager_GetClusterHostsNb__SWIG_2(swigCPtr);
    }

    public vrClusterHost GetClusterHost(uint iIndex) {
      return QuaviTraSWIG.ObjectCache.GetClusterHost(QuaviTraSWIG.vrClusterManager_GetClusterHost(swigCPtr, iIndex));
    }

    public void RefreshClusterInfo() {
      QuaviTraSWIG.vrClusterManager_RefreshClusterInfo(swigCPtr);
    }

    /// <summary>
    /// getCPtr turns a null client into a zero handle, so null reaches the native function rather
    /// than failing here.
    /// </summary>
    public void AddClusterClient(vrClusterClient iClient) {
      QuaviTraSWIG.vrClusterManager_AddClusterClient(swigCPtr, vrClusterClient.getCPtr(iClient));
    }

    public vrClusterClient CreateClusterClient() {
      return QuaviTraSWIG.ObjectCache.GetClusterClient(QuaviTraSWIG.vrClusterManager_CreateClusterClient__SWIG_0(swigCPtr));
    }

    public vrClusterClient CreateClusterClient(string iName) {
      vrClusterClient ret = QuaviTraSWIG.ObjectCache.GetClusterClient(QuaviTraSWIG.vrClusterManager_CreateClusterClient__SWIG_1(swigCPtr, iName));
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public void RemoveClusterClient(vrClusterClient iClient) {
      QuaviTraSWIG.vrClusterManager_RemoveClusterClient(swigCPtr, vrClusterClient.getCPtr(iClient));
    }

    public void AddClusterServer(vrClusterServer iServer) {
      QuaviTraSWIG.vrClusterManager_AddClusterServer(swigCPtr, vrClusterServer.getCPtr(iServer));
    }

    public vrClusterServer CreateClusterServer() {
      return QuaviTraSWIG.ObjectCache.GetClusterServer(QuaviTraSWIG.vrClusterManager_CreateClusterServer(swigCPtr));
    }

    public void RemoveClusterServer() {
      QuaviTraSWIG.vrClusterManager_RemoveClusterServer(swigCPtr);
    }

    public void DestroyAllClusterNodes() {
      QuaviTraSWIG.vrClusterManager_DestroyAllClusterNodes(swigCPtr);
    }

    /// <summary>
    /// The full overload; the three shorter ones below call their own native entry points and leave
    /// the omitted flags to the native side. All four rethrow pending native errors.
    /// </summary>
    public bool RemoteStartAll(string iCommand, bool iStartServer, bool iAddClusterParameters, bool iOncePerNode) {
      bool ret = QuaviTraSWIG.vrClusterManager_RemoteStartAll__SWIG_0(swigCPtr, iCommand, iStartServer, iAddClusterParameters, iOncePerNode);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool RemoteStartAll(string iCommand, bool iStartServer, bool iAddClusterParameters) {
      bool ret = QuaviTraSWIG.vrClusterManager_RemoteStartAll__SWIG_1(swigCPtr, iCommand, iStartServer, iAddClusterParameters);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool RemoteStartAll(string iCommand, bool iStartServer) {
      bool ret = QuaviTraSWIG.vrClusterManager_RemoteStartAll__SWIG_2(swigCPtr, iCommand, iStartServer);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool RemoteStartAll(string iCommand) {
      bool ret = QuaviTraSWIG.vrClusterManager_RemoteStartAll__SWIG_3(swigCPtr, iCommand);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public void RemoteKillAll() {
      QuaviTraSWIG.vrClusterManager_RemoteKillAll(swigCPtr);
    }

    public void SetNVidiaSwapLock(bool iVal) {
      QuaviTraSWIG.vrClusterManager_SetNVidiaSwapLock(swigCPtr, iVal);
    }

    public bool GetNVidiaSwapLock() {
      return QuaviTraSWIG.vrClusterManager_GetNVidiaSwapLock(swigCPtr);
    }

    public void SetSoftSwapLock(bool iVal) {
      QuaviTraSWIG.vrClusterManager_SetSoftSwapLock(swigCPtr, iVal);
    }

    public bool GetSoftSwapLock() {
      return QuaviTraSWIG.vrClusterManager_GetSoftSwapLock(swigCPtr);
    }

    public void DisableSync() {
      QuaviTraSWIG.vrClusterManager_DisableSync(swigCPtr);
    }

    public void DisableSwapLock() {
      QuaviTraSWIG.vrClusterManager_DisableSwapLock(swigCPtr);
    }

    /// <summary>
    /// The ID string is marshaled to native code, and any native error is rethrown after the call
    /// returns.
    /// </summary>
    public void SetRequestedClusterID(string iID) {
      QuaviTraSWIG.vrClusterManager_SetRequestedClusterID(swigCPtr, iID);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    }

    public string GetRequestedClusterID() {
      IntPtr cPtr = QuaviTraSWIG.vrClusterManager_GetRequestedClusterID(swigCPtr);
      string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
      QuaviTraSWIG.StringUTF8.Free(cPtr);
      return ret;
    }

    public void SwapLock() {
      QuaviTraSWIG.vrClusterManager_SwapLock(swigCPtr);
    }

    /// <summary>
    /// The value is passed to the native setter unchanged, with no managed range check.
    /// </summary>
    public void SetClientConnectionTimeout(uint iTimeoutSeconds) {
      QuaviTraSWIG.vrClusterManager_SetClientConnectionTimeout(swigCPtr, iTimeoutSeconds);
    }

    public uint GetClientConnectionTimeout() {
      return QuaviTraSWIG.vrClusterManager_GetClientConnectionTimeout(swigCPtr);
    }

    /// <summary>
    /// Two overloads, each with its own native entry point; the shorter one leaves iConnect to the
    /// native side. Both rethrow pending native errors.
    /// </summary>
    public void ConnectNetworkDrive(string iDrive, string iSharedFolder, bool iConnect) {
      QuaviTraSWIG.vrClusterManager_ConnectNetworkDrive__SWIG_0(swigCPtr, iDrive, iSharedFolder, iConnect);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    }

    public void ConnectNetworkDrive(string iDrive, string iSharedFolder) {
      QuaviTraSWIG.vrClusterManager_ConnectNetworkDrive__SWIG_1(swigCPtr, iDrive, iSharedFolder);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    }

    public void SyncFolder(string iSrcFolder, string iDstFolder) {
      QuaviTraSWIG.vrClusterManager_SyncFolder(swigCPtr, iSrcFolder, iDstFolder);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The string is freed before the pending-exception check, as in CreateCommandLineParameters.
    /// </summary>
    public string GetDaemonVersion(string iHostAddress) {
      IntPtr cPtr = QuaviTraSWIG.vrClusterManager_GetDaemonVersion(swigCPtr, iHostAddress);
      string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
      QuaviTraSWIG.StringUTF8.Free(cPtr);
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool GetAutodetectClusterInfos() {
      return QuaviTraSWIG.vrClusterManager_GetAutodetectClusterInfos(swigCPtr);
    }

    public void SetAutodetectClusterInfos(bool iState) {
      QuaviTraSWIG.vrClusterManager_SetAutodetectClusterInfos(swigCPtr, iState);
    }

    /// <summary>
    /// Read-only IList over the manager's clients. Only the count is stored; every element is
    /// fetched from the manager by index when asked for, and every mutating member throws
    /// NotSupportedException.
    /// </summary>
    public struct ClientCollection : IList<vrClusterClient>
    {
      private vrClusterManager _o;
      /// <summary>
      /// Count captured once at construction; the range checks, CopyTo, IndexOf and enumerators all
      /// use this stored value rather than asking the native side again.
      /// </summary>
      private int _count;

      internal ClientCollection(vrClusterManager o)
      {
        _o = o;
        // The native count is unsigned and cast to int here.
        _count = (int)_o.GetClusterClientsNb();
      }

      public vrClusterClient this[int index]
      {
        // Index is checked against the stored count before the uint cast. For example, with three
        // clients, index 3 or -1 throws ArgumentOutOfRangeException, and index 2 fetches client 2.
        get { return (index < 0 || index >= _count) ? throw new ArgumentOutOfRangeException("index") : _o.GetClusterClient((uint)index); }
        set { throw new NotSupportedException(); }
      }

      public int Count      { get { return _count; } }
      public bool IsReadOnly { get { return true; } }

      public void      Add(vrClusterClient item)                  { throw new NotSupportedException(); }
      public void      Clear()                                    { throw new NotSupportedException(); }
      public void      Insert(int index, vrClusterClient item)    { throw new NotSupportedException(); }
      public bool      Remove(vrClusterClient item)               { throw new NotSupportedException(); }
      public void      RemoveAt(int index)                        { throw new NotSupportedException(); }
      /// <summary>
      /// Linear search through IndexOf, so each call may fetch up to Count clients from the native
      /// side.
      /// </summary>
      public bool      Contains(vrClusterClient item)             { return (IndexOf(item) != -1); }

      /// <summary>
      /// Writes Count elements starting at arrayIndex without checking the array size first. With
      /// Count 3 and arrayIndex 2, the array must hold at least five slots, or the runtime throws
      /// while partway through.
      /// </summary>
      public void      CopyTo(vrClusterClient[] array, int arrayIndex)
      {
        for(int i=0; i<_count; i++)
          array[arrayIndex + i] = _o.GetClusterClient((uint)i);
      }

      /// <summary>
      /// Compares item with == against a freshly fetched client at each index and returns the first
      /// match, or -1 when none matches or Count is 0.
      /// </summary>
      public int IndexOf(vrClusterClient item)
      {
        for(int i=0; i<_count; i++)
          if(item==_o.GetClusterClient((uint)i))
            return i;
        return -1;
      }

      /// <summary>
      /// Public method returns the struct enumerator directly, so foreach over a ClientCollection
      /// variable uses it without boxing.
      /// </summary>
      public Enumerator GetEnumerator()
      {
        return new Enumerator(_o, _count);
      }

      /// <summary>
      /// The interface versions return the same enumerator boxed as an interface.
      /// </summary>
      IEnumerator<vrClusterClient> IEnumerable<vrClusterClient>.GetEnumerator()
      {
        return (IEnumerator<vrClusterClient>) new Enumerator(_o, _count);
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return (IEnumerator) new Enumerator(_o, _count);
      }

      /// <summary>
      /// Struct enumerator that shares the manager reference and snapshot count with its collection
      /// and fetches each client only when Current is read.
      /// </summary>
      public struct Enumerator : IEnumerator<vrClusterClient>
      {
        private vrClusterManager _o;
        private int _count;
        private int _index;

        internal Enumerator(vrClusterManager o, int count)
        {
          _o = o;
          _count = count;
          // Starts before the first element, so Current throws until MoveNext has been called
          // once.
          _index = -1;
        }

        public vrClusterClient Current
        {
          // Valid only while the index is in 0..count-1; before the first MoveNext or after the
          // last one it throws InvalidOperationException.
          get { return (_index < 0 || _index >= _count) ? throw new InvalidOperationException() : _o.GetClusterClient((uint)_index); }
        }

        Object IEnumerator.Current { get { return Current; } }

        public void Dispose() { }
        /// <summary>
        /// With count 3, successive calls move the index to 0, 1 and 2 and return true, then move
        /// it to 3 and return false. Further calls keep increasing the index and keep returning
        /// false.
        /// </summary>
        public bool MoveNext() { ++_index; return _index < _count; }
        public void Reset() { _index = -1; }
      }
    }

    /// <summary>
    /// Read-only IList over cluster hosts, built the same way as ClientCollection but using the
    /// host getters.
    /// </summary>
    public struct HostCollection : IList<vrClusterHost>
    {
      private vrClusterManager _o;
      private int _count;

      internal HostCollection(vrClusterManager o)
      {
        _o = o;
        // Uses the parameterless host count, and elements come from GetClusterHost, so both depend
        // on the native side's default host selection.
        _count = (int)_o.GetClusterHostsNb();
      }

      public vrClusterHost this[int index]
      {
        // Same range rule as the client indexer: only 0..Count-1 reaches GetClusterHost.
        get { return (index < 0 || index >= _count) ? throw new ArgumentOutOfRangeException("index") : _o.GetClusterHost((uint)index); }
        set { throw new NotSupportedException(); }
      }

      public int Count      { get { return _count; } }
      public bool IsReadOnly { get { return true; } }

      public void      Add(vrClusterHost item)                  { throw new NotSupportedException(); }
      public void      Clear()                                  { throw new NotSupportedException(); }
      public void      Insert(int index, vrClusterHost item)    { throw new NotSupportedException(); }
      public bool      Remove(vrClusterHost item)               { throw new NotSupportedException(); }
      public void      RemoveAt(int index)                      { throw new NotSupportedException(); }
      public bool      Contains(vrClusterHost item)             { return (IndexOf(item) != -1); }

      /// <summary>
      /// Like the client CopyTo, the destination array size is not checked before writing Count
      /// hosts from arrayIndex.
      /// </summary>
      public void      CopyTo(vrClusterHost[] array, int arrayIndex)
      {
        for(int i=0; i<_count; i++)
          array[arrayIndex + i] = _o.GetClusterHost((uint)i);
      }

      /// <summary>
      /// Returns the first index whose fetched host compares equal with ==, or -1 when none
      /// matches.
      /// </summary>
      public int IndexOf(vrClusterHost item)
      {
        for(int i=0; i<_count; i++)
          if(item==_o.GetClusterHost((uint)i))
            return i;
        return -1;
      }

      public Enumerator GetEnumerator()
      {
        return new Enumerator(_o, _count);
      }

      IEnumerator<vrClusterHost> IEnumerable<vrClusterHost>.GetEnumerator()
      {
        return (IEnumerator<vrClusterHost>) new Enumerator(_o, _count);
      }

      IEnumerator IEnumerable.GetEnumerator()
      {
        return (IEnumerator) new Enumerator(_o, _count);
      }

      /// <summary>
      /// Same cursor rules as the client enumerator; each Current read makes a native
      /// GetClusterHost call.
      /// </summary>
      public struct Enumerator : IEnumerator<vrClusterHost>
      {
        private vrClusterManager _o;
        private int _count;
        private int _index;

        internal Enumerator(vrClusterManager o, int count)
        {
          _o = o;
          _count = count;
          _index = -1;
        }

        public vrClusterHost Current
        {
          get { return (_index < 0 || _index >= _count) ? throw new InvalidOperationException() : _o.GetClusterHost((uint)_index); }
        }

        Object IEnumerator.Current { get { return Current; } }

        public void Dispose() { }
        /// <summary>
        /// With count 0, the first call moves the index to 0 and returns false, so a foreach body
        /// never runs.
        /// </summary>
        public bool MoveNext() { ++_index; return _index < _count; }
        public void Reset() { _index = -1; }
      }
    }
  }
}
