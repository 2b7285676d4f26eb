/*
 * Managed wrappers over native scene-graph nodes, with every call forwarded through the
 * QuaviTraSWIG interop layer. Each wrapper keeps a HandleRef to its native object, and the
 * constructors pass an upcast pointer to the base class together with an ownership flag. Dispose
 * deletes the native object only when it is owned, then hands off to the base Dispose. Methods
 * turn returned node, tracker and filter pointers into wrappers through ObjectCache, turn UTF-8
 * buffers into strings, and rethrow errors the native side leaves pending. ChildCollection gives a
 * read-only list view of a node's children, fetching each child by index when it is asked for.
 */
namespace QuaviTra
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps a native 3D node. It keeps its own pointer next to the one held by vrObject, because
    /// the base receives a converted pointer.
    /// </summary>
    public class vrNode3D : vrObject {
    /// <summary>
    /// The unconverted native pointer for this class. HandleRef keeps this wrapper reachable for
    /// the garbage collector while a native call that uses the handle is running.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer through vrNode3D_SWIGUpcast, while this class stores the raw cPtr.
    /// cMemoryOwn decides whether Dispose deletes the native node or only drops the reference.
    /// </summary>
    internal vrNode3D(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrNode3D_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a HandleRef holding IntPtr.Zero. Callers can therefore pass null
    /// nodes to native functions without a NullReferenceException.
    /// </summary>
    internal static HandleRef getCPtr(vrNode3D obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock stops two threads from disposing at the same time and deleting the node twice. The
    /// ownership flag is cleared before delete_vrNode3D, so running Dispose again cannot delete a
    /// second time. The handle is then zeroed and base.Dispose runs for the base's own pointer.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            QuaviTraSWIG.delete_vrNode3D(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

/// <summary>
/// Each read builds a new ChildCollection, and that collection reads the child count once when it
/// is built. A collection kept across AddChild or RemoveChild calls reports a stale Count.
/// </summary>
public ChildCollection Children
	{ get {
		return new ChildCollection(this);
	} }
  /// <summary>
  /// Creates a native node that this wrapper owns (cMemoryOwn is true). Errors from the native
  /// constructor surface as a pending exception, which is checked once the pointer has been
  /// wrapped.
  /// </summary>
  internal vrNode3D(string iName) : this(QuaviTraSWIG.new_vrNode3D__SWIG_0(iName), true) {
    // When the native side has flagged an error, the retrieved exception is thrown here in managed
    // code.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrNode3D(string iName, string iType) : this(QuaviTraSWIG.new_vrNode3D__SWIG_1(iName, iType), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns a UTF-8 buffer. It is copied into a managed string first and freed
  /// afterwards; freeing it before the copy would read released memory.
  /// </summary>
  public virtual string Dump(int iLevel) {
    IntPtr cPtr = QuaviTraSWIG.vrNode3D_Dump__SWIG_0(swigCPtr, iLevel);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public virtual string Dump() {
    IntPtr cPtr = QuaviTraSWIG.vrNode3D_Dump__SWIG_1(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero parent pointer through getCPtr.
  /// </summary>
  public void SetParent(vrNode3D iParent) {
    QuaviTraSWIG.vrNode3D_SetParent__SWIG_0(swigCPtr, vrNode3D.getCPtr(iParent));
  }

  /// <summary>
  /// Same as the one-argument overload, but the iAddToParent flag is forwarded to a separate native
  /// entry point.
  /// </summary>
  public void SetParent(vrNode3D iParent, bool iAddToParent) {
    QuaviTraSWIG.vrNode3D_SetParent__SWIG_1(swigCPtr, vrNode3D.getCPtr(iParent), iAddToParent);
  }

  /// <summary>
  /// The native parent pointer is mapped back to a managed wrapper through ObjectCache.GetNode3D
  /// rather than wrapped anew here.
  /// </summary>
  public vrNode3D GetParent() {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrNode3D_GetParent(swigCPtr));
  }

  public void AddChild(vrNode3D iChild) {
    QuaviTraSWIG.vrNode3D_AddChild__SWIG_0(swigCPtr, vrNode3D.getCPtr(iChild));
  }

  /// <summary>
  /// iSetParent is forwarded unchanged to the second native AddChild entry point.
  /// </summary>
  public void AddChild(vrNode3D iChild, bool iSetParent) {
    QuaviTraSWIG.vrNode3D_AddChild__SWIG_1(swigCPtr, vrNode3D.getCPtr(iChild), iSetParent);
  }

  public bool RemoveChild(vrNode3D iChild) {
    return QuaviTraSWIG.vrNode3D_RemoveChild(swigCPtr, vrNode3D.getCPtr(iChild));
  }

  public void RemoveAllChildren() {
    QuaviTraSWIG.vrNode3D_RemoveAllChildren(swigCPtr);
  }

  /// <summary>
  /// No bounds check is done here; the index goes to native code as is. ChildCollection checks the
  /// range before it calls this.
  /// </summary>
  public vrNode3D GetChild(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrNode3D_GetChild__SWIG_0(swigCPtr, iIndex));
  }

  /// <summary>
  /// The wrapper lookup runs first, and the pending-exception check comes after it. A native error
  /// raised by a name lookup is still thrown before anything is returned.
  /// </summary>
  public vrNode3D GetChild(string iName) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrNode3D_GetChild__SWIG_1(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrNode3D GetChildByName(string iName) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrNode3D_GetChildByName(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint GetChildrenNb() {
    return QuaviTraSWIG.vrNode3D_GetChildrenNb(swigCPtr);
  }

  /// <summary>
  /// The native result is held in ret and returned unchanged.
  /// </summary>
  public bool IsChildOf(vrNode3D iNode) {
    bool ret = QuaviTraSWIG.vrNode3D_IsChildOf(swigCPtr, vrNode3D.getCPtr(iNode));

    return ret;
  }

  /// <summary>
  /// The tracker goes through vrTracker.getCPtr, so a null tracker becomes a zero pointer.
  /// </summary>
  public void SetTracker(vrTracker iTracker) {
    QuaviTraSWIG.vrNode3D_SetTracker(swigCPtr, vrTracker.getCPtr(iTracker));
  }

  public vrTracker GetTracker() {
    return QuaviTraSWIG.ObjectCache.GetTracker(QuaviTraSWIG.vrNode3D_GetTracker(swigCPtr));
  }

  /// <summary>
  /// Each per-axis tracker flag is forwarded unchanged. The Get counterparts below read the same
  /// six native flags back.
  /// </summary>
  public void SetUseTrackerX(bool iUse) {
    QuaviTraSWIG.vrNode3D_SetUseTrackerX(swigCPtr, iUse);
  }

  public void SetUseTrackerY(bool iUse) {
    QuaviTraSWIG.vrNode3D_SetUseTrackerY(swigCPtr, iUse);
  }

  public void SetUseTrackerZ(bool iUse) {
    QuaviTraSWIG.vrNode3D_SetUseTrackerZ(swigCPtr, iUse);
  }

  public void SetUseTrackerYaw(bool iUse) {
    QuaviTraSWIG.vrNode3D_SetUseTrackerYaw(swigCPtr, iUse);
  }

  public void SetUseTrackerPitch(bool iUse) {
    QuaviTraSWIG.vrNode3D_SetUseTrackerPitch(swigCPtr, iUse);
  }

  public void SetUseTrackerRoll(bool iUse) {
    QuaviTraSWIG.vrNode3D_SetUseTrackerRoll(swigCPtr, iUse);
  }

  public bool GetUseTrackerX() {
    return QuaviTraSWIG.vrNode3D_GetUseTrackerX(swigCPtr);
  }

  public bool GetUseTrackerY() {
    return QuaviTraSWIG.vrNode3D_GetUseTrackerY(swigCPtr);
  }

  public bool GetUseTrackerZ() {
    return QuaviTraSWIG.vrNode3D_GetUseTrackerZ(swigCPtr);
  }

  public bool GetUseTrackerYaw() {
    return QuaviTraSWIG.vrNode3D_GetUseTrackerYaw(swigCPtr);
  }

  public bool GetUseTrackerPitch() {
    return QuaviTraSWIG.vrNode3D_GetUseTrackerPitch(swigCPtr);
  }

  public bool GetUseTrackerRoll() {
    return QuaviTraSWIG.vrNode3D_GetUseTrackerRoll(swigCPtr);
  }

  /// <summary>
  /// Vector, quaternion and matrix arguments are passed straight to the native call. They do not go
  /// through a getCPtr handle the way node arguments do.
  /// </summary>
  public void TranslateLocal(vrVec3 iTrans) {
    QuaviTraSWIG.vrNode3D_TranslateLocal(swigCPtr, iTrans);
  }

  public void RotateLocal(vrQuat iRot) {
    QuaviTraSWIG.vrNode3D_RotateLocal(swigCPtr, iRot);
  }

  public virtual void SetMatrixLocal(vrMatrix iMat) {
    QuaviTraSWIG.vrNode3D_SetMatrixLocal(swigCPtr, iMat);
  }

  public vrMatrix GetMatrixLocal() {
    return QuaviTraSWIG.vrNode3D_GetMatrixLocal(swigCPtr);
  }

  public void SetPositionLocal(vrVec3 iPos) {
    QuaviTraSWIG.vrNode3D_SetPositionLocal(swigCPtr, iPos);
  }

  public vrVec3 GetPositionLocal() {
    return QuaviTraSWIG.vrNode3D_GetPositionLocal(swigCPtr);
  }

  public void SetXLocal(float iX) {
    QuaviTraSWIG.vrNode3D_SetXLocal(swigCPtr, iX);
  }

  public void SetYLocal(float iY) {
    QuaviTraSWIG.vrNode3D_SetYLocal(swigCPtr, iY);
  }

  public void SetZLocal(float iZ) {
    QuaviTraSWIG.vrNode3D_SetZLocal(swigCPtr, iZ);
  }

  public float GetXLocal() {
    return QuaviTraSWIG.vrNode3D_GetXLocal(swigCPtr);
  }

  public float GetYLocal() {
    return QuaviTraSWIG.vrNode3D_GetYLocal(swigCPtr);
  }

  public float GetZLocal() {
    return QuaviTraSWIG.vrNode3D_GetZLocal(swigCPtr);
  }

  public void SetOrientationLocal(vrQuat iQuat) {
    QuaviTraSWIG.vrNode3D_SetOrientationLocal(swigCPtr, iQuat);
  }

  public vrQuat GetOrientationLocal() {
    return QuaviTraSWIG.vrNode3D_GetOrientationLocal(swigCPtr);
  }

  public float GetYawLocal() {
    return QuaviTraSWIG.vrNode3D_GetYawLocal(swigCPtr);
  }

  /// <summary>
  /// The parameter name marks the angle as degrees. The value is forwarded without conversion, and
  /// the other yaw, pitch and roll setters behave the same way.
  /// </summary>
  public void SetYawLocal(float iDegAngle) {
    QuaviTraSWIG.vrNode3D_SetYawLocal(swigCPtr, iDegAngle);
  }

  public float GetPitchLocal() {
    return QuaviTraSWIG.vrNode3D_GetPitchLocal(swigCPtr);
  }

  public void SetPitchLocal(float iDegAngle) {
    QuaviTraSWIG.vrNode3D_SetPitchLocal(swigCPtr, iDegAngle);
  }

  public float GetRollLocal() {
    return QuaviTraSWIG.vrNode3D_GetRollLocal(swigCPtr);
  }

  public void SetRollLocal(float iDegAngle) {
    QuaviTraSWIG.vrNode3D_SetRollLocal(swigCPtr, iDegAngle);
  }

  public void SetScaleLocal(vrVec3 iScale) {
    QuaviTraSWIG.vrNode3D_SetScaleLocal(swigCPtr, iScale);
  }

  public vrVec3 GetScaleLocal() {
    return QuaviTraSWIG.vrNode3D_GetScaleLocal(swigCPtr);
  }

  public void SetMatrixOffset(vrMatrix iMat) {
    QuaviTraSWIG.vrNode3D_SetMatrixOffset(swigCPtr, iMat);
  }

  public vrMatrix GetMatrixOffset() {
    return QuaviTraSWIG.vrNode3D_GetMatrixOffset(swigCPtr);
  }

  /// <summary>
  /// A null iRelativeTo reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public virtual void SetMatrixRelative(vrMatrix iRelativeMat, vrNode3D iRelativeTo) {
    QuaviTraSWIG.vrNode3D_SetMatrixRelative(swigCPtr, iRelativeMat, vrNode3D.getCPtr(iRelativeTo));
  }

  public vrMatrix GetMatrixRelative(vrNode3D iRelativeTo) {
    return QuaviTraSWIG.vrNode3D_GetMatrixRelative(swigCPtr, vrNode3D.getCPtr(iRelativeTo));
  }

  public void SetPositionRelative(vrVec3 iPos, vrNode3D iRelativeTo) {
    QuaviTraSWIG.vrNode3D_SetPositionRelative(swigCPtr, iPos, vrNode3D.getCPtr(iRelativeTo));
  }

  public vrVec3 GetPositionRelative(vrNode3D iRelativeTo) {
    return QuaviTraSWIG.vrNode3D_GetPositionRelative(swigCPtr, vrNode3D.getCPtr(iRelativeTo));
  }

  public void SetOrientationRelative(vrQuat iQuat, vrNode3D iRelativeTo) {
    QuaviTraSWIG.vrNode3D_SetOrientationRelative(swigCPtr, iQuat, vrNode3D.getCPtr(iRelativeTo));
  }

  public vrQuat GetOrientationRelative(vrNode3D iRelativeTo) {
    return QuaviTraSWIG.vrNode3D_GetOrientationRelative(swigCPtr, vrNode3D.getCPtr(iRelativeTo));
  }

  public void TranslateRelative(vrVec3 iTrans, vrNode3D iRelativeTo) {
    QuaviTraSWIG.vrNode3D_TranslateRelative(swigCPtr, iTrans, vrNode3D.getCPtr(iRelativeTo));
  }

  /// <summary>
  /// The three RotateRelative overloads differ only in how the reference frame is given: a node,
  /// none at all, or a matrix. Each one calls its own native entry point.
  /// </summary>
  public void RotateRelative(vrQuat iRot, vrNode3D iRelativeTo) {
    QuaviTraSWIG.vrNode3D_RotateRelative__SWIG_0(swigCPtr, iRot, vrNode3D.getCPtr(iRelativeTo));
  }

  public void RotateRelative(vrQuat iRot) {
    QuaviTraSWIG.vrNode3D_RotateRelative__SWIG_1(swigCPtr, iRot);
  }

  public void RotateRelative(vrQuat iRot, vrMatrix iRelativeTo) {
    QuaviTraSWIG.vrNode3D_RotateRelative__SWIG_2(swigCPtr, iRot, iRelativeTo);
  }

  public void TranslateWorld(vrVec3 iTrans) {
    QuaviTraSWIG.vrNode3D_TranslateWorld(swigCPtr, iTrans);
  }

  public void RotateWorld(vrQuat iRot) {
    QuaviTraSWIG.vrNode3D_RotateWorld(swigCPtr, iRot);
  }

  public virtual void SetMatrixWorld(vrMatrix iMat) {
    QuaviTraSWIG.vrNode3D_SetMatrixWorld(swigCPtr, iMat);
  }

  public vrMatrix GetMatrixWorld() {
    return QuaviTraSWIG.vrNode3D_GetMatrixWorld(swigCPtr);
  }

  public void SetPositionWorld(vrVec3 iPos) {
    QuaviTraSWIG.vrNode3D_SetPositionWorld(swigCPtr, iPos);
  }

  public vrVec3 GetPositionWorld() {
    return QuaviTraSWIG.vrNode3D_GetPositionWorld(swigCPtr);
  }

  public void SetOrientationWorld(vrQuat iQuat) {
    QuaviTraSWIG.vrNode3D_SetOrientationWorld(swigCPtr, iQuat);
  }

  public vrQuat GetOrientationWorld() {
    return QuaviTraSWIG.vrNode3D_GetOrientationWorld(swigCPtr);
  }

  public void SetXWorld(float iX) {
    QuaviTraSWIG.vrNode3D_SetXWorld(swigCPtr, iX);
  }

  public void SetYWorld(float iY) {
    QuaviTraSWIG.vrNode3D_SetYWorld(swigCPtr, iY);
  }

  public void SetZWorld(float iZ) {
    QuaviTraSWIG.vrNode3D_SetZWorld(swigCPtr, iZ);
  }

  public float GetXWorld() {
    return QuaviTraSWIG.vrNode3D_GetXWorld(swigCPtr);
  }

  public float GetYWorld() {
    return QuaviTraSWIG.vrNode3D_GetYWorld(swigCPtr);
  }

  public float GetZWorld() {
    return QuaviTraSWIG.vrNode3D_GetZWorld(swigCPtr);
  }

  public float GetYawWorld() {
    return QuaviTraSWIG.vrNode3D_GetYawWorld(swigCPtr);
  }

  public void SetYawWorld(float iDegAngle) {
    QuaviTraSWIG.vrNode3D_SetYawWorld(swigCPtr, iDegAngle);
  }

  public float GetPitchWorld() {
    return QuaviTraSWIG.vrNode3D_GetPitchWorld(swigCPtr);
  }

  public void SetPitchWorld(float iDegAngle) {
    QuaviTraSWIG.vrNode3D_SetPitchWorld(swigCPtr, iDegAngle);
  }

  public float GetRollWorld() {
    return QuaviTraSWIG.vrNode3D_GetRollWorld(swigCPtr);
  }

  public void SetRollWorld(float iDegAngle) {
    QuaviTraSWIG.vrNode3D_SetRollWorld(swigCPtr, iDegAngle);
  }

  /// <summary>
  /// The three SetNeutral calls carry no arguments; all work is done natively on this node.
  /// </summary>
  public void SetNeutralPosition() {
    QuaviTraSWIG.vrNode3D_SetNeutralPosition(swigCPtr);
  }

  public void SetNeutralOrientation() {
    QuaviTraSWIG.vrNode3D_SetNeutralOrientation(swigCPtr);
  }

  public void SetNeutralTransformation() {
    QuaviTraSWIG.vrNode3D_SetNeutralTransformation(swigCPtr);
  }

  /// <summary>
  /// Returns the native bool result unchanged.
  /// </summary>
  public bool CalibrateParent() {
    return QuaviTraSWIG.vrNode3D_CalibrateParent(swigCPtr);
  }

  public bool IsFiltered() {
    return QuaviTraSWIG.vrNode3D_IsFiltered(swigCPtr);
  }

  public void SetFiltered(bool iIsFiltered) {
    QuaviTraSWIG.vrNode3D_SetFiltered__SWIG_0(swigCPtr, iIsFiltered);
  }

  /// <summary>
  /// This parameterless overload calls a separate native entry point. The value it applies is
  /// decided natively.
  /// </summary>
  public void SetFiltered() {
    QuaviTraSWIG.vrNode3D_SetFiltered__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The filter passes through vrFilter.getCPtr, and GetFilter maps the native pointer back through
  /// ObjectCache.GetFilter.
  /// </summary>
  public void SetFilter(vrFilter iFilter) {
    QuaviTraSWIG.vrNode3D_SetFilter(swigCPtr, vrFilter.getCPtr(iFilter));
  }

  public vrFilter GetFilter() {
    return QuaviTraSWIG.ObjectCache.GetFilter(QuaviTraSWIG.vrNode3D_GetFilter(swigCPtr));
  }

      /// <summary>
      /// A read-only IList view over a node's children. It stores only the node and a child count,
      /// and fetches every element from native code on access.
      /// </summary>
      public struct ChildCollection : global::System.Collections.Generic.IList<vrNode3D>
      {
        private vrNode3D _o;
        /// <summary>
        /// The child count taken when the collection was built. All bounds checks and loops use
        /// this value, not a fresh count.
        /// </summary>
        private int _count;
        internal ChildCollection(vrNode3D o)
        {
          _o = o;
          _count = (int)_o.GetChildrenNb();
        }
        /// <summary>
        /// The index is checked against the stored count before GetChild is called. With a count of
        /// 3, index 2 calls GetChild(2), while index 3 or -1 throws ArgumentOutOfRangeException.
        /// </summary>
        public vrNode3D this[int index]  
        {
          get 
          {
            if(index < 0 || index >= _count)
              throw new System.ArgumentOutOfRangeException("index");
            return _o.GetChild((uint)index);
          }
          set
          {
            throw new System.NotImplementedException();
          }
        }
        public int Count
        {
          get
          {
            return _count;
          }
        }
        public bool IsReadOnly
        {
          get
          {
            return true;
          }
        }
        public void Add(vrNode3D item)
        {
          throw new System.NotImplementedException();
        }
        public void Clear()
        {
          throw new System.NotImplementedException();
        }
        public void Insert(int index, vrNode3D item)
        {
          throw new System.NotImplementedException();
        }
        public bool Remove(vrNode3D item)
        {
          throw new System.NotImplementedException();
        }
        public void RemoveAt(int index)
        {
          throw new System.NotImplementedException();
        }
        /// <summary>
        /// Defined through IndexOf, so it costs one native GetChild call per child it checks.
        /// </summary>
        public bool Contains(vrNode3D item)
        {
          return IndexOf(item) != -1;
        }
        /// <summary>
        /// Writes _count children starting at arrayIndex, with no length check beforehand. With 3
        /// children and arrayIndex 2, it writes array[2] through array[4], so the array needs a
        /// length of at least 5 or the array access throws.
        /// </summary>
        public void CopyTo(vrNode3D[] array, int arrayIndex)
        {
          for(int i = 0; i < _count; ++i)
            array[arrayIndex+i] = _o.GetChild((uint)i);
        }
      
        /// <summary>
        /// A linear scan that calls GetChild for each index and compares with ==. It returns the
        /// first matching index, or -1 when nothing matches.
        /// </summary>
        public int IndexOf(vrNode3D item)
        {
          for(int i = 0; i < _count; ++i)
          {
            if(item == _o.GetChild((uint)i))
              return i;
          }
          return -1;
        }
        /// <summary>
        /// Returns the struct itself, so foreach over the collection needs no boxing. The interface
        /// versions below return the same enumerator boxed.
        /// </summary>
        public ChildCollection.Enumerator GetEnumerator()
        {
          return new ChildCollection.Enumerator(_o, _count);
        }
        global::System.Collections.Generic.IEnumerator<vrNode3D> 
          global::System.Collections.Generic.IEnumerable<vrNode3D>.GetEnumerator()
        {
          return new ChildCollection.Enumerator(_o, _count);
        }
        System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
          return new ChildCollection.Enumerator(_o, _count);
        }
      
        /// <summary>
        /// Starts before the first element at index -1, so MoveNext must be called before Current
        /// is valid.
        /// </summary>
        public struct Enumerator : global::System.Collections.Generic.IEnumerator<vrNode3D>
        {
          private vrNode3D _o;
          private int _count;
          private int _index;
          internal Enumerator(vrNode3D o, int count)
          {
            _o = o;
            _count = count;
            _index = -1;
          }
          /// <summary>
          /// Throws InvalidOperationException before the first MoveNext or after the end. Each read
          /// calls GetChild again, so reading Current twice makes two native calls.
          /// </summary>
          public vrNode3D Current
          {
            get
            {
              if(_index < 0 || _index >= _count)
                throw new System.InvalidOperationException();
              return _o.GetChild((uint)_index);
            }
          }
      
          object global::System.Collections.IEnumerator.Current 
          {
            get
            {
              if(_index < 0 || _index >= _count)
                throw new System.InvalidOperationException();
              return _o.GetChild((uint)_index);
            }
          }
          /// <summary>
          /// Holds no resources, so there is nothing to release.
          /// </summary>
          public void Dispose()
          {
          }
          /// <summary>
          /// Steps the index first, then compares it with the stored count. With 2 children, the
          /// index goes -1 to 0 (true), then 1 (true), then 2 (false).
          /// </summary>
          public bool MoveNext()
          {
            ++_index;
            return (_index<_count);
          }
          /// <summary>
          /// Moves back to the state before the first element, so MoveNext must be called again
          /// before Current.
          /// </summary>
          public void Reset()
          {
            _index = -1;
          }
        }
      }

  }

/// <summary>
/// Wraps a native screen array as a node subtype. It keeps its own pointer alongside vrNode3D's and
/// follows the same ownership pattern.
/// </summary>
public class vrArray : vrNode3D {
    private HandleRef swigCPtr;

    internal vrArray(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrArray_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(vrArray obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Deletes through delete_vrArray and clears the inherited ownership flag before calling
    /// vrNode3D's Dispose. That Dispose then sees the flag already false and only zeroes its own
    /// handle, so the native object is deleted once.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            QuaviTraSWIG.delete_vrArray(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

  /// <summary>
  /// Creates a native array that this wrapper owns. A native error is thrown here as the pending
  /// exception.
  /// </summary>
  internal vrArray(string iName) : this(QuaviTraSWIG.new_vrArray(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public float GetScreenWidth() {
    return QuaviTraSWIG.vrArray_GetScreenWidth(swigCPtr);
  }

  public void SetScreenWidth(float iWidth) {
    QuaviTraSWIG.vrArray_SetScreenWidth(swigCPtr, iWidth);
  }

  public float GetScreenHeight() {
    return QuaviTraSWIG.vrArray_GetScreenHeight(swigCPtr);
  }

  public void SetScreenHeight(float iHeight) {
    QuaviTraSWIG.vrArray_SetScreenHeight(swigCPtr, iHeight);
  }

  /// <summary>
  /// Screen counts are plain ints passed both ways without checks; native code alone decides which
  /// values are accepted.
  /// </summary>
  public int GetHorizontalScreensNb() {
    return QuaviTraSWIG.vrArray_GetHorizontalScreensNb(swigCPtr);
  }

  public void SetHorizontalScreensNb(int iNb) {
    QuaviTraSWIG.vrArray_SetHorizontalScreensNb(swigCPtr, iNb);
  }

  public int GetVerticalScreensNb() {
    return QuaviTraSWIG.vrArray_GetVerticalScreensNb(swigCPtr);
  }

  public void SetVerticalScreensNb(int iNb) {
    QuaviTraSWIG.vrArray_SetVerticalScreensNb(swigCPtr, iNb);
  }

  public float GetHorizontalOverlap() {
    return QuaviTraSWIG.vrArray_GetHorizontalOverlap(swigCPtr);
  }

  public void SetHorizontalOverlap(float iSize) {
    QuaviTraSWIG.vrArray_SetHorizontalOverlap(swigCPtr, iSize);
  }

  public float GetVerticalOverlap() {
    return QuaviTraSWIG.vrArray_GetVerticalOverlap(swigCPtr);
  }

  public void SetVerticalOverlap(float iSize) {
    QuaviTraSWIG.vrArray_SetVerticalOverlap(swigCPtr, iSize);
  }

  public float GetTotalWidth() {
    return QuaviTraSWIG.vrArray_GetTotalWidth(swigCPtr);
  }

  public void SetTotalWidth(float iSize) {
    QuaviTraSWIG.vrArray_SetTotalWidth(swigCPtr, iSize);
  }

  public float GetTotalHeight() {
    return QuaviTraSWIG.vrArray_GetTotalHeight(swigCPtr);
  }

  public void SetTotalHeight(float iSize) {
    QuaviTraSWIG.vrArray_SetTotalHeight(swigCPtr, iSize);
  }

  public bool GetHorizontalBlending() {
    return QuaviTraSWIG.vrArray_GetHorizontalBlending(swigCPtr);
  }

  public void SetHorizontalBlending(bool iVal) {
    QuaviTraSWIG.vrArray_SetHorizontalBlending(swigCPtr, iVal);
  }

  public bool GetVerticalBlending() {
    return QuaviTraSWIG.vrArray_GetVerticalBlending(swigCPtr);
  }

  public void SetVerticalBlending(bool iVal) {
    QuaviTraSWIG.vrArray_SetVerticalBlending(swigCPtr, iVal);
  }

  public float GetStartHorizontalAngle() {
    return QuaviTraSWIG.vrArray_GetStartHorizontalAngle(swigCPtr);
  }

  /// <summary>
  /// The arg0 parameter is forwarded to the native setter unchanged.
  /// </summary>
  public void SetStartHorizontalAngle(float arg0) {
    QuaviTraSWIG.vrArray_SetStartHorizontalAngle(swigCPtr, arg0);
  }

  public float GetStartVerticalAngle() {
    return QuaviTraSWIG.vrArray_GetStartVerticalAngle(swigCPtr);
  }

  public void SetStartVerticalAngle(float arg0) {
    QuaviTraSWIG.vrArray_SetStartVerticalAngle(swigCPtr, arg0);
  }

  public float GetRadius() {
    return QuaviTraSWIG.vrArray_GetRadius(swigCPtr);
  }

  public void SetRadius(float arg0) {
    QuaviTraSWIG.vrArray_SetRadius(swigCPtr, arg0);
  }

  public float GetHorizontalScreensAngle() {
    return QuaviTraSWIG.vrArray_GetHorizontalScreensAngle(swigCPtr);
  }

  public void SetHorizontalScreensAngle(float arg0) {
    QuaviTraSWIG.vrArray_SetHorizontalScreensAngle(swigCPtr, arg0);
  }

  /// <summary>
  /// The screen passes through vrScreen.getCPtr, so a null screen reaches native code as a zero
  /// pointer.
  /// </summary>
  public bool ContainsScreen(vrScreen iScreen) {
    bool ret = QuaviTraSWIG.vrArray_ContainsScreen(swigCPtr, vrScreen.getCPtr(iScreen));

    return ret;
  }

}

}
