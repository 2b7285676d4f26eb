/*
 * Wraps a native cluster node behind a managed handle and forwards each viewport, network,
 * CPU-affinity and state accessor to a matching QuaviTraSWIG call on the stored pointer. The
 * Viewports property returns a read-only list view over the node's viewports. That view reads the
 * viewport count once, when it is created, and fetches each viewport from native code only when it
 * is asked for. Setters that take strings check for an exception recorded during the native call
 * and rethrow it. Getters that return strings copy the native UTF-8 text into a managed string and
 * then free the native buffer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace QuaviTra
{
public class vrClusterNode : vrObject {
  /// <summary>
  /// Pointer typed as this class, used for every call in this class; the base class holds its own
  /// upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by vrClusterNode_SWIGUpcast, while this class
  /// keeps the unconverted pointer.
  /// </summary>
  internal vrClusterNode(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null node yields a zero-pointer HandleRef instead of throwing, so native calls receive a
  /// null argument.
  /// </summary>
  internal static HandleRef getCPtr(vrClusterNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, and the handle is zeroed even when not owned,
  /// so a second Dispose deletes nothing. base.Dispose runs whether or not the handle was already
  /// zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Count is a snapshot: if the node has 3 viewports when Viewports is read and one is added
  /// afterwards, Count stays 3 and index 3 is rejected until Viewports is read again.
  /// </summary>
  public struct ViewportCollection : IList<vrViewport>
  {
    vrClusterNode _o;
    int _count;

    internal ViewportCollection(vrClusterNode o)
    {
      _o = o;
      _count = (int)_o.GetViewportsNb();
    }

    public vrViewport this[int index]   
    {
      get
      {
        // Bounds come from the snapshot count, not the live native count.
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        return _o.GetViewport((uint)index);
      }

      set 
      {
        throw new System.NotImplementedException();
      }
    }

    public Int32 Count
    {
      get { return _count; }
    }

    /// <summary>
    /// Reports read-only; the indexer setter, Add, Clear, Insert, Remove and RemoveAt all throw
    /// NotImplementedException.
    /// </summary>
    public Boolean IsReadOnly
    {
      get { return true; }
    }

    public void Add(vrViewport item)
    {
      throw new System.NotImplementedException();
    }

    public void Clear()
    {
      throw new System.NotImplementedException();
    }

    public void Insert(Int32 index, vrViewport item)
    {
      throw new System.NotImplementedException();
    }

    public Boolean Remove(vrViewport item)
    {
      throw new System.NotImplementedException();
    }

    public void RemoveAt(Int32 index)
    {
      throw new System.NotImplementedException();
    }

    public Boolean Contains(vrViewport item)
    {
      return (IndexOf(item) != -1);
    }

    /// <summary>
    /// Performs no checks of its own; a null array or one too short for _count items from
    /// arrayIndex fails at the array access.
    /// </summary>
    public void CopyTo(vrViewport[] array, Int32 arrayIndex)
    {
      for (Int32 i = 0; i < _count; ++i)
      {
        array[arrayIndex + i] = _o.GetViewport((uint)i);
      }
    }

    /// <summary>
    /// Linear scan that does one native fetch per index and returns -1 when nothing matches,
    /// including when the count is zero.
    /// </summary>
    public Int32 IndexOf(vrViewport item)
    {
      for (Int32 i = 0; i < _count; ++i)
      {
        if (item == _o.GetViewport((uint)i))
          return i;
      }
      return -1;
    }

    /// <summary>
    /// The public overload returns the struct unboxed, so foreach avoids an allocation; the
    /// interface overloads below box it.
    /// </summary>
    public Enumerator GetEnumerator()
    {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrViewport> IEnumerable<vrViewport>.GetEnumerator() 
    {
      return new Enumerator(_o, _count); 
    }

    IEnumerator IEnumerable.GetEnumerator() 
    { 
      return new Enumerator(_o, _count); 
    }

    /// <summary>
    /// _index starts at -1, so the first MoveNext lands on 0. Current throws before the first
    /// MoveNext and after the end.
    /// </summary>
    public struct Enumerator : IEnumerator<vrViewport>
    {
      vrClusterNode _o;
      int _count;
      int _index;

      internal Enumerator(vrClusterNode o, int count)
      {
        _o = o;
	_count = count;
	_index = -1;
      }

      public vrViewport Current
      {
        get 
        {
          if (_index < 0 || _index >= _count)
            throw new InvalidOperationException();
          return _o.GetViewport((uint)_index);
        }
      }

      Object IEnumerator.Current
      {
        get 
        {
          if (_index < 0 || _index >= _count)
            throw new System.InvalidOperationException();
          return _o.GetViewport((uint)_index);
        }
      }

      public void Dispose() {}

      public Boolean MoveNext()
      {
        // Keeps incrementing past the end; each call after the last item still returns false.
        ++_index;
        return (_index < _count);
      }

      public void Reset()
      {
        _index = -1;
      }
    }
  }


 
  public void AddViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrClusterNode_AddViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void RemoveViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrClusterNode_RemoveViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void SetViewport(uint iIndex, vrViewport iViewport) {
    QuaviTraSWIG.vrClusterNode_SetViewport(swigCPtr, iIndex, vrViewport.getCPtr(iViewport));
  }

  public vrViewport GetViewport(uint iIndex) {
    // The native pointer returned for iIndex is turned into a managed vrViewport by
    // ObjectCache.GetViewport.
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrClusterNode_GetViewport(swigCPtr, iIndex));
  }

  public void SetViewportsNb(uint iSize) {
    QuaviTraSWIG.vrClusterNode_SetViewportsNb(swigCPtr, iSize);
  }

  public uint GetViewportsNb() {
    return QuaviTraSWIG.vrClusterNode_GetViewportsNb(swigCPtr);
  }

  public bool FindViewport(vrViewport iViewport) {
    return QuaviTraSWIG.vrClusterNode_FindViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public int GetViewportIndex(vrViewport iViewport) {
    return QuaviTraSWIG.vrClusterNode_GetViewportIndex(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void ClearViewports() {
    QuaviTraSWIG.vrClusterNode_ClearViewports(swigCPtr);
  }

  public bool HasStereoViewport(VRStereoMode iMode) {
    return QuaviTraSWIG.vrClusterNode_HasStereoViewport__SWIG_0(swigCPtr, (int)iMode);
  }

  public bool HasStereoViewport() {
    return QuaviTraSWIG.vrClusterNode_HasStereoViewport__SWIG_1(swigCPtr);
  }

  public ViewportCollection Viewports
  { 
    get { return new ViewportCollection(this); } 
  }

  public void SetAddress(string iAddress) {
    QuaviTraSWIG.vrClusterNode_SetAddress(swigCPtr, iAddress);
    // A native exception is only recorded during the call; this check raises it in managed code
    // before SetAddress returns.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetAddress() {
    // The native string must be copied before it is freed, so the order of these three steps
    // matters.
    IntPtr cPtr = QuaviTraSWIG.vrClusterNode_GetAddress(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetIsLocal(bool isLocal) {
    QuaviTraSWIG.vrClusterNode_SetIsLocal(swigCPtr, isLocal);
  }

  public bool GetIsLocal() {
    return QuaviTraSWIG.vrClusterNode_GetIsLocal(swigCPtr);
  }

  public void SetClusterID(string iID) {
    QuaviTraSWIG.vrClusterNode_SetClusterID(swigCPtr, iID);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetClusterID() {
    IntPtr cPtr = QuaviTraSWIG.vrClusterNode_GetClusterID(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetPort(uint iPort) {
    QuaviTraSWIG.vrClusterNode_SetPort(swigCPtr, iPort);
  }

  public uint GetPort() {
    return QuaviTraSWIG.vrClusterNode_GetPort(swigCPtr);
  }

  public void SetSoftSwapLockPort(uint iPort) {
    QuaviTraSWIG.vrClusterNode_SetSoftSwapLockPort(swigCPtr, iPort);
  }

  public uint GetSoftSwapLockPort() {
    return QuaviTraSWIG.vrClusterNode_GetSoftSwapLockPort(swigCPtr);
  }

  /// <summary>
  /// Takes the CPU ids as one string, unlike the per-CPU overloads of SetAffinityWithCPU below.
  /// </summary>
  public void _SetAffinityWithCPU(string iCPUIds) {
    QuaviTraSWIG.vrClusterNode__SetAffinityWithCPU(swigCPtr, iCPUIds);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string _GetStringOfAffinityWithCPUs() {
    IntPtr cPtr = QuaviTraSWIG.vrClusterNode__GetStringOfAffinityWithCPUs(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Each overload calls its own native entry point; any default for an omitted argument is decided
  /// natively.
  /// </summary>
  public bool SetAffinityWithCPU(uint cpuId, bool iEnabled, bool iExclusive) {
    return QuaviTraSWIG.vrClusterNode_SetAffinityWithCPU__SWIG_0(swigCPtr, cpuId, iEnabled, iExclusive);
  }

  public bool SetAffinityWithCPU(uint cpuId, bool iEnabled) {
    return QuaviTraSWIG.vrClusterNode_SetAffinityWithCPU__SWIG_1(swigCPtr, cpuId, iEnabled);
  }

  public bool SetAffinityWithCPU(uint cpuId) {
    return QuaviTraSWIG.vrClusterNode_SetAffinityWithCPU__SWIG_2(swigCPtr, cpuId);
  }

  public bool IsCPUWithAffinity(uint cpuId) {
    return QuaviTraSWIG.vrClusterNode_IsCPUWithAffinity(swigCPtr, cpuId);
  }

  public void SetStartManually(bool iDebug) {
    QuaviTraSWIG.vrClusterNode_SetStartManually(swigCPtr, iDebug);
  }

  public bool GetStartManually() {
    return QuaviTraSWIG.vrClusterNode_GetStartManually(swigCPtr);
  }

  /// <summary>
  /// Virtual, so a subclass can replace the native answer for server, client or started state.
  /// </summary>
  public virtual bool IsServer() {
    return QuaviTraSWIG.vrClusterNode_IsServer(swigCPtr);
  }

  public virtual bool IsClient() {
    return QuaviTraSWIG.vrClusterNode_IsClient(swigCPtr);
  }

  public virtual bool IsStarted() {
    return QuaviTraSWIG.vrClusterNode_IsStarted(swigCPtr);
  }

  public bool IsEnabled() {
    return QuaviTraSWIG.vrClusterNode_IsEnabled(swigCPtr);
  }

  public void SetEnabled(bool iEnabled) {
    QuaviTraSWIG.vrClusterNode_SetEnabled(swigCPtr, iEnabled);
  }

}
}
