/*
 * Wraps a native property belonging to a vrObject. It exposes the property's name, descriptive
 * text, flags, value type and read, write and array capabilities, plus a getter and setter pair
 * for each value type. Each pair has an indexed overload for array elements. Callers can check IsX
 * or GetPropertyType to choose an accessor. Having no base class, it keeps its own ownership flag
 * and implements IDisposable with a finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrProperty : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived classes can clear it in their own Dispose before this one runs.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership comes from the caller. The vrObject getters pass false, so those wrappers never
  /// delete the property.
  /// </summary>
  internal vrProperty(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false. Native deletion still happens if this wrapper owns the memory,
  /// because the disposing argument is not checked below.
  /// </summary>
  ~vrProperty() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit Dispose stops the finalizer from running this path
  /// a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same pattern as the other wrappers: the flag is cleared before deletion, then the handle is
  /// zeroed, all under a lock on this instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are single bits that can be combined with "|". For example, DontSave | GUIInvisible is
  /// 0x1 | 0x4 = 0x5. Default is 0, meaning no bits are set.
  /// </summary>
  public enum Flags {
    Default = 0x000000,
    DontSave = 0x000001,
    DontSynchronize = 0x000002,
    GUIInvisible = 0x000004,
    GUIDisabled = 0x000008,
    GUIAdvanced = 0x000010,
    DontLoad = 0x000020
  }

  /// <summary>
  /// Members take implicit values from 0 in order, so Bool is 0 and Object is 13. GetPropertyType
  /// depends on this numbering matching the native side.
  /// </summary>
  public enum Type {
    Bool,
    String,
    Float,
    Double,
    Int,
    UInt,
    Int64,
    UInt64,
    Vec2,
    Vec3,
    Vec4,
    Quat,
    Matrix,
    Object
  }

  public string GetName() {
    IntPtr cPtr = QuaviTraSWIG.vrProperty_GetName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetTypeClassName() {
    IntPtr cPtr = QuaviTraSWIG.vrProperty_GetTypeClassName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetTypeClassName(string iTypeName) {
    QuaviTraSWIG.vrProperty_SetTypeClassName(swigCPtr, iTypeName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetDisplayName() {
    IntPtr cPtr = QuaviTraSWIG.vrProperty_GetDisplayName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetDisplayName(string iName) {
    QuaviTraSWIG.vrProperty_SetDisplayName(swigCPtr, iName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetDescription() {
    IntPtr cPtr = QuaviTraSWIG.vrProperty_GetDescription(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetDescription(string iDescription) {
    QuaviTraSWIG.vrProperty_SetDescription(swigCPtr, iDescription);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast with no check, so any combination of bits passes through. For example,
  /// 0x21 reads as DontSave | DontLoad.
  /// </summary>
  public vrProperty.Flags GetFlags() {
    return (vrProperty.Flags)QuaviTraSWIG.vrProperty_GetFlags(swigCPtr);
  }

  /// <summary>
  /// The enum is sent as its int value, so combined bits reach the native side unchanged.
  /// </summary>
  public void SetFlags(vrProperty.Flags iFlags) {
    QuaviTraSWIG.vrProperty_SetFlags(swigCPtr, (int)iFlags);
  }

  public virtual vrObject GetOwner() {
    return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrProperty_GetOwner(swigCPtr)) as vrObject;
  }

  /// <summary>
  /// The cast does not validate its input. A native value outside 0 to 13 becomes an unnamed Type
  /// value rather than an error.
  /// </summary>
  public virtual vrProperty.Type GetPropertyType() {
    return (vrProperty.Type)QuaviTraSWIG.vrProperty_GetPropertyType(swigCPtr);
  }

  public virtual bool HasReader() {
    return QuaviTraSWIG.vrProperty_HasReader(swigCPtr);
  }

  public virtual bool HasWriter() {
    return QuaviTraSWIG.vrProperty_HasWriter(swigCPtr);
  }

  public virtual bool HasArraySizeReader() {
    return QuaviTraSWIG.vrProperty_HasArraySizeReader(swigCPtr);
  }

  public virtual bool HasArraySizeWriter() {
    return QuaviTraSWIG.vrProperty_HasArraySizeWriter(swigCPtr);
  }

  public virtual bool IsReadOnly() {
    return QuaviTraSWIG.vrProperty_IsReadOnly(swigCPtr);
  }

  public virtual bool IsWriteOnly() {
    return QuaviTraSWIG.vrProperty_IsWriteOnly(swigCPtr);
  }

  public virtual bool IsArray() {
    return QuaviTraSWIG.vrProperty_IsArray(swigCPtr);
  }

  /// <summary>
  /// Indexed accessors below take an index alongside the size that this reports and SetArraySize
  /// changes.
  /// </summary>
  public virtual uint GetArraySize() {
    return QuaviTraSWIG.vrProperty_GetArraySize(swigCPtr);
  }

  public virtual void SetArraySize(uint iSize) {
    QuaviTraSWIG.vrProperty_SetArraySize(swigCPtr, iSize);
  }

  public bool IsObject() {
    return QuaviTraSWIG.vrProperty_IsObject(swigCPtr);
  }

  public bool IsMatchingType(vrObject iObj) {
    return QuaviTraSWIG.vrProperty_IsMatchingType(swigCPtr, vrObject.getCPtr(iObj));
  }

  /// <summary>
  /// Like vrObject.GetOwner, this resolves through ObjectCache and yields null when the result is
  /// not a vrObject.
  /// </summary>
  public virtual vrObject GetObject() {
    return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrProperty_GetObject__SWIG_0(swigCPtr)) as vrObject;
  }

  public virtual void SetObject(vrObject iObject) {
    QuaviTraSWIG.vrProperty_SetObject__SWIG_0(swigCPtr, vrObject.getCPtr(iObject));
  }

  /// <summary>
  /// The indexed form reads one array element. The setter takes the element as arg1, and a null
  /// element is passed as a zero handle.
  /// </summary>
  public virtual vrObject GetObject(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrProperty_GetObject__SWIG_1(swigCPtr, iIndex)) as vrObject;
  }

  public virtual void SetObject(uint iIndex, vrObject arg1) {
    QuaviTraSWIG.vrProperty_SetObject__SWIG_1(swigCPtr, iIndex, vrObject.getCPtr(arg1));
  }

  public bool IsBool() {
    return QuaviTraSWIG.vrProperty_IsBool(swigCPtr);
  }

  public virtual bool GetBool() {
    return QuaviTraSWIG.vrProperty_GetBool__SWIG_0(swigCPtr);
  }

  public virtual bool GetBool(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetBool__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetBool(bool iValue) {
    QuaviTraSWIG.vrProperty_SetBool__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetBool(uint iIndex, bool iValue) {
    QuaviTraSWIG.vrProperty_SetBool__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsString() {
    return QuaviTraSWIG.vrProperty_IsString(swigCPtr);
  }

  /// <summary>
  /// Both GetString forms copy the native UTF-8 text and then free the buffer, so the returned
  /// string stays valid after the call.
  /// </summary>
  public virtual string GetString() {
    IntPtr cPtr = QuaviTraSWIG.vrProperty_GetString__SWIG_0(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public virtual string GetString(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrProperty_GetString__SWIG_1(swigCPtr, iIndex);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Only the string setters among the value setters check for a pending native exception after the
  /// call.
  /// </summary>
  public virtual void SetString(string iValue) {
    QuaviTraSWIG.vrProperty_SetString__SWIG_0(swigCPtr, iValue);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public virtual void SetString(uint iIndex, string iValue) {
    QuaviTraSWIG.vrProperty_SetString__SWIG_1(swigCPtr, iIndex, iValue);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public bool IsFloat() {
    return QuaviTraSWIG.vrProperty_IsFloat(swigCPtr);
  }

  public virtual float GetFloat() {
    return QuaviTraSWIG.vrProperty_GetFloat__SWIG_0(swigCPtr);
  }

  public virtual float GetFloat(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetFloat__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetFloat(float iValue) {
    QuaviTraSWIG.vrProperty_SetFloat__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetFloat(uint iIndex, float iValue) {
    QuaviTraSWIG.vrProperty_SetFloat__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsDouble() {
    return QuaviTraSWIG.vrProperty_IsDouble(swigCPtr);
  }

  public virtual double GetDouble() {
    return QuaviTraSWIG.vrProperty_GetDouble__SWIG_0(swigCPtr);
  }

  public virtual double GetDouble(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetDouble__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetDouble(double iValue) {
    QuaviTraSWIG.vrProperty_SetDouble__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetDouble(uint iIndex, double iValue) {
    QuaviTraSWIG.vrProperty_SetDouble__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsInt() {
    return QuaviTraSWIG.vrProperty_IsInt(swigCPtr);
  }

  public virtual int GetInt() {
    return QuaviTraSWIG.vrProperty_GetInt__SWIG_0(swigCPtr);
  }

  public virtual int GetInt(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetInt__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetInt(int iValue) {
    QuaviTraSWIG.vrProperty_SetInt__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetInt(uint iIndex, int iValue) {
    QuaviTraSWIG.vrProperty_SetInt__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsUInt() {
    return QuaviTraSWIG.vrProperty_IsUInt(swigCPtr);
  }

  public virtual uint GetUInt() {
    return QuaviTraSWIG.vrProperty_GetUInt__SWIG_0(swigCPtr);
  }

  public virtual uint GetUInt(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetUInt__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetUInt(uint iValue) {
    QuaviTraSWIG.vrProperty_SetUInt__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetUInt(uint iIndex, uint iValue) {
    QuaviTraSWIG.vrProperty_SetUInt__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsInt64() {
    return QuaviTraSWIG.vrProperty_IsInt64(swigCPtr);
  }

  public virtual long GetInt64() {
    return QuaviTraSWIG.vrProperty_GetInt64__SWIG_0(swigCPtr);
  }

  public virtual long GetInt64(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetInt64__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetInt64(long iValue) {
    QuaviTraSWIG.vrProperty_SetInt64__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetInt64(uint iIndex, long iValue) {
    QuaviTraSWIG.vrProperty_SetInt64__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsUInt64() {
    return QuaviTraSWIG.vrProperty_IsUInt64(swigCPtr);
  }

  public virtual ulong GetUInt64() {
    return QuaviTraSWIG.vrProperty_GetUInt64__SWIG_0(swigCPtr);
  }

  public virtual ulong GetUInt64(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetUInt64__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetUInt64(ulong iValue) {
    QuaviTraSWIG.vrProperty_SetUInt64__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetUInt64(uint iIndex, ulong iValue) {
    QuaviTraSWIG.vrProperty_SetUInt64__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsVec2() {
    return QuaviTraSWIG.vrProperty_IsVec2(swigCPtr);
  }

  /// <summary>
  /// Vector, quaternion and matrix values are returned and passed as vrVec2 and the related types
  /// directly, with no HandleRef or ownership flag.
  /// </summary>
  public virtual vrVec2 GetVec2() {
    return QuaviTraSWIG.vrProperty_GetVec2__SWIG_0(swigCPtr);
  }

  public virtual vrVec2 GetVec2(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetVec2__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetVec2(vrVec2 iValue) {
    QuaviTraSWIG.vrProperty_SetVec2__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetVec2(uint iIndex, vrVec2 iValue) {
    QuaviTraSWIG.vrProperty_SetVec2__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsVec3() {
    return QuaviTraSWIG.vrProperty_IsVec3(swigCPtr);
  }

  public virtual vrVec3 GetVec3() {
    return QuaviTraSWIG.vrProperty_GetVec3__SWIG_0(swigCPtr);
  }

  public virtual vrVec3 GetVec3(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetVec3__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetVec3(vrVec3 iValue) {
    QuaviTraSWIG.vrProperty_SetVec3__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetVec3(uint iIndex, vrVec3 iValue) {
    QuaviTraSWIG.vrProperty_SetVec3__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsVec4() {
    return QuaviTraSWIG.vrProperty_IsVec4(swigCPtr);
  }

  public virtual vrVec4 GetVec4() {
    return QuaviTraSWIG.vrProperty_GetVec4__SWIG_0(swigCPtr);
  }

  public virtual vrVec4 GetVec4(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetVec4__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetVec4(vrVec4 iValue) {
    QuaviTraSWIG.vrProperty_SetVec4__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetVec4(uint iIndex, vrVec4 iValue) {
    QuaviTraSWIG.vrProperty_SetVec4__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsQuat() {
    return QuaviTraSWIG.vrProperty_IsQuat(swigCPtr);
  }

  public virtual vrQuat GetQuat() {
    return QuaviTraSWIG.vrProperty_GetQuat__SWIG_0(swigCPtr);
  }

  public virtual vrQuat GetQuat(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetQuat__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetQuat(vrQuat iValue) {
    QuaviTraSWIG.vrProperty_SetQuat__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetQuat(uint iIndex, vrQuat iValue) {
    QuaviTraSWIG.vrProperty_SetQuat__SWIG_1(swigCPtr, iIndex, iValue);
  }

  public bool IsMatrix() {
    return QuaviTraSWIG.vrProperty_IsMatrix(swigCPtr);
  }

  public virtual vrMatrix GetMatrix() {
    return QuaviTraSWIG.vrProperty_GetMatrix__SWIG_0(swigCPtr);
  }

  public virtual vrMatrix GetMatrix(uint iIndex) {
    return QuaviTraSWIG.vrProperty_GetMatrix__SWIG_1(swigCPtr, iIndex);
  }

  public virtual void SetMatrix(vrMatrix iValue) {
    QuaviTraSWIG.vrProperty_SetMatrix__SWIG_0(swigCPtr, iValue);
  }

  public virtual void SetMatrix(uint iIndex, vrMatrix iValue) {
    QuaviTraSWIG.vrProperty_SetMatrix__SWIG_1(swigCPtr, iIndex, iValue);
  }

  /// <summary>
  /// Reads the whole value as text and frees the native buffer after copying. ToString(uint) does
  /// the same for one element.
  /// </summary>
  public override string ToString() {
    IntPtr cPtr = QuaviTraSWIG.vrProperty_ToString__SWIG_0(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// The pending exception is checked before returning, so a native exception replaces the boolean
  /// result rather than being reported as false.
  /// </summary>
  public bool FromString(string iString) {
    bool ret = QuaviTraSWIG.vrProperty_FromString__SWIG_0(swigCPtr, iString);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public string ToString(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrProperty_ToString__SWIG_1(swigCPtr, iIndex);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// The element form follows the same order: the native parse, then the exception check, then the
  /// boolean result.
  /// </summary>
  public bool FromString(uint iIndex, string iString) {
    bool ret = QuaviTraSWIG.vrProperty_FromString__SWIG_1(swigCPtr, iIndex, iString);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
