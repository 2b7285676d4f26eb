/*
 * Lets managed code read and change a native object through the handle it stores: its name, id,
 * type, string form, properties, owner and flag settings. Each method passes that handle to a
 * matching QuaviTraSWIG entry point. getCPtr hands the same handle to other wrappers that pass
 * this object into native calls, and Dispose clears it. Strings come back as native buffers that
 * are copied and then freed. Calls that send strings in check for a pending native exception and
 * rethrow it. Wrappers built here from returned pointers do not own native memory; the
 * constructors do.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrObject : vrEventSender {
  /// <summary>
  /// Holds this class's own native pointer, kept apart from the converted pointer given to the
  /// base. HandleRef keeps this wrapper reachable while a native call that uses the pointer runs.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by vrObject_SWIGUpcast, while this class keeps the
  /// unconverted one. cMemoryOwn sets the inherited swigCMemOwn flag that Dispose reads to decide
  /// whether to delete the native object.
  /// </summary>
  internal vrObject(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null argument such as SetOwner(null) is passed on as a zero
  /// pointer rather than throwing here.
  /// </summary>
  internal static HandleRef getCPtr(vrObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer path from running this block at the
    // same time. The ownership flag is cleared before delete_vrObject, so a second Dispose cannot
    // delete twice. The handle is zeroed next, and base.Dispose runs last so the base releases its
    // own state after this class is done.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructors that create the native object pass true, so this wrapper owns it. The
  /// pending-exception check follows the native call because passing the string may record an
  /// exception there.
  /// </summary>
  internal vrObject(string iName) : this(QuaviTraSWIG.new_vrObject__SWIG_0(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No string is passed here, so there is no pending-exception check.
  /// </summary>
  internal vrObject() : this(QuaviTraSWIG.new_vrObject__SWIG_1(), true) {
  }

  internal vrObject(string iName, string iType) : this(QuaviTraSWIG.new_vrObject__SWIG_2(iName, iType), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrObject(string iName, vrType iType) : this(QuaviTraSWIG.new_vrObject__SWIG_3(iName, vrType.getCPtr(iType)), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The text is copied into a managed string before the native buffer is freed. Reading cPtr after
  /// Free would use released memory, so the order matters.
  /// </summary>
  public string GetName() {
    IntPtr cPtr = QuaviTraSWIG.vrObject_GetName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public virtual void SetName(string iName) {
    QuaviTraSWIG.vrObject_SetName(swigCPtr, iName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public uint GetId() {
    return QuaviTraSWIG.vrObject_GetId(swigCPtr);
  }

  public void SetId(uint iId) {
    QuaviTraSWIG.vrObject_SetId(swigCPtr, iId);
  }

  /// <summary>
  /// This has the same name and empty parameter list as object.GetType, so it hides that method. A
  /// call through an object-typed reference still returns System.Type. A zero pointer gives null,
  /// and the wrapper does not own the type.
  /// </summary>
  public vrType GetType() {
    IntPtr cPtr = QuaviTraSWIG.vrObject_GetType(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new vrType(cPtr, false);
  }

  public string GetTypeName() {
    IntPtr cPtr = QuaviTraSWIG.vrObject_GetTypeName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetType(string iTypeName) {
    QuaviTraSWIG.vrObject_SetType__SWIG_0(swigCPtr, iTypeName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the string overload, this one does not check for a pending exception. A null iType is
  /// passed as a zero handle.
  /// </summary>
  public void SetType(vrType iType) {
    QuaviTraSWIG.vrObject_SetType__SWIG_1(swigCPtr, vrType.getCPtr(iType));
  }

  public bool IsA(string iTypeName) {
    bool ret = QuaviTraSWIG.vrObject_IsA__SWIG_0(swigCPtr, iTypeName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsA(vrType iType) {
    return QuaviTraSWIG.vrObject_IsA__SWIG_1(swigCPtr, vrType.getCPtr(iType));
  }

  public override string ToString() {
    IntPtr cPtr = QuaviTraSWIG.vrObject_ToString(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void FromString(string iString) {
    QuaviTraSWIG.vrObject_FromString__SWIG_0(swigCPtr, iString);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-argument form passes iIgnoreName straight to the native parser. The one-argument form
  /// uses a different entry point.
  /// </summary>
  public void FromString(string iString, bool iIgnoreName) {
    QuaviTraSWIG.vrObject_FromString__SWIG_1(swigCPtr, iString, iIgnoreName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public virtual string Serialize() {
    IntPtr cPtr = QuaviTraSWIG.vrObject_Serialize(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public uint GetPropertiesNb() {
    return QuaviTraSWIG.vrObject_GetPropertiesNb(swigCPtr);
  }

  /// <summary>
  /// A zero pointer gives null. The returned wrapper does not own the property, so disposing it
  /// leaves the property on this object.
  /// </summary>
  public vrProperty GetPropertyByIndex(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrObject_GetPropertyByIndex(swigCPtr, iIndex);
    return (cPtr == IntPtr.Zero) ? null : new vrProperty(cPtr, false);
  }

  public vrProperty GetProperty(string iName) {
    IntPtr cPtr = QuaviTraSWIG.vrObject_GetProperty__SWIG_0(swigCPtr, iName);
    // The wrapper is built before the exception check, so if a native exception is pending it is
    // thrown and the wrapper is dropped.
    vrProperty ret = (cPtr == IntPtr.Zero) ? null : new vrProperty(cPtr, false);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrProperty GetProperty(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrObject_GetProperty__SWIG_1(swigCPtr, iIndex);
    return (cPtr == IntPtr.Zero) ? null : new vrProperty(cPtr, false);
  }

  public void RemoveProperty(vrProperty iProp) {
    QuaviTraSWIG.vrObject_RemoveProperty__SWIG_0(swigCPtr, vrProperty.getCPtr(iProp));
  }

  public void RemoveProperty(string iPropName) {
    QuaviTraSWIG.vrObject_RemoveProperty__SWIG_1(swigCPtr, iPropName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void RemoveAllProperties() {
    QuaviTraSWIG.vrObject_RemoveAllProperties(swigCPtr);
  }

  public virtual void BroadcastEvent(vrEvent iEvent) {
    QuaviTraSWIG.vrObject_BroadcastEvent(swigCPtr, vrEvent.getCPtr(iEvent));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public virtual void ClearEvents() {
    QuaviTraSWIG.vrObject_ClearEvents(swigCPtr);
  }

  public void SetOwner(vrObject iOwner) {
    QuaviTraSWIG.vrObject_SetOwner(swigCPtr, vrObject.getCPtr(iOwner));
  }

  /// <summary>
  /// The native owner pointer is resolved through ObjectCache. The "as" cast yields null when the
  /// cached result is not a vrObject.
  /// </summary>
  public vrObject GetOwner() {
    return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrObject_GetOwner(swigCPtr)) as vrObject;
  }

  public void SetReadOnly(bool iIsReadonly) {
    QuaviTraSWIG.vrObject_SetReadOnly__SWIG_0(swigCPtr, iIsReadonly);
  }

  /// <summary>
  /// Each parameterless setter calls its own native entry point, so its effect is decided there and
  /// not by a default argument here.
  /// </summary>
  public void SetReadOnly() {
    QuaviTraSWIG.vrObject_SetReadOnly__SWIG_1(swigCPtr);
  }

  public bool GetReadOnly() {
    return QuaviTraSWIG.vrObject_GetReadOnly(swigCPtr);
  }

  public void SetGUIInvisible(bool iIsInvisible) {
    QuaviTraSWIG.vrObject_SetGUIInvisible__SWIG_0(swigCPtr, iIsInvisible);
  }

  public void SetGUIInvisible() {
    QuaviTraSWIG.vrObject_SetGUIInvisible__SWIG_1(swigCPtr);
  }

  public bool GetGUIInvisible() {
    return QuaviTraSWIG.vrObject_GetGUIInvisible(swigCPtr);
  }

  public void SetDontSave(bool iDontSave) {
    QuaviTraSWIG.vrObject_SetDontSave__SWIG_0(swigCPtr, iDontSave);
  }

  public void SetDontSave() {
    QuaviTraSWIG.vrObject_SetDontSave__SWIG_1(swigCPtr);
  }

  public bool GetDontSave() {
    return QuaviTraSWIG.vrObject_GetDontSave(swigCPtr);
  }

  public bool GetDump() {
    return QuaviTraSWIG.vrObject_GetDump(swigCPtr);
  }

  public void SetDump(bool iDump) {
    QuaviTraSWIG.vrObject_SetDump(swigCPtr, iDump);
  }
}

}
