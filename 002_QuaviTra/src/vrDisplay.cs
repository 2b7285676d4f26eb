namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Describes one output on a cluster machine: its device, adapter, mode (size, bit depth, refresh
/// rate) and its position on the desktop.
/// </summary>
public class vrDisplay : vrObject {
  private HandleRef swigCPtr;

  internal vrDisplay(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrDisplay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrDisplay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		  swigCMemOwn = false;
		  QuaviTraSWIG.delete_vrDisplay(swigCPtr);
		}
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  base.Dispose(disposing);
	}
  }

  internal vrDisplay(string iName) : this(QuaviTraSWIG.new_vrDisplay(iName), true) {
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These underscored lifecycle calls are virtual so the runtime can drive init and teardown. The
  /// overloads without an argument use the native default for the parent flag.
  /// </summary>
  public virtual bool _Initialize(bool iInitParent) {
	return QuaviTraSWIG.vrDisplay__Initialize__SWIG_0(swigCPtr, iInitParent);
  }

  public virtual bool _Initialize() {
	return QuaviTraSWIG.vrDisplay__Initialize__SWIG_1(swigCPtr);
  }

  public virtual bool _Destroy(bool iDestroyParent) {
	return QuaviTraSWIG.vrDisplay__Destroy__SWIG_0(swigCPtr, iDestroyParent);
  }

  public virtual bool _Destroy() {
	return QuaviTraSWIG.vrDisplay__Destroy__SWIG_1(swigCPtr);
  }

  public virtual void _RegisterProperties() {
	QuaviTraSWIG.vrDisplay__RegisterProperties(swigCPtr);
  }

/// <summary>
/// <para>Returns true if this display can be attached to the current host.
///A display might not be local if it corresponds to a computer in the cluster that has a different IP address.</para>
/// </summary>
  public bool IsLocal() {
	return QuaviTraSWIG.vrDisplay_IsLocal(swigCPtr);
  }

/// <summary>
/// <para>Allow to manually mark a display as being local (in the case that a display is not detected to be local but it should be).</para>
/// </summary>
  public void SetLocal(bool iLocal) {
	QuaviTraSWIG.vrDisplay_SetLocal(swigCPtr, iLocal);
  }

  public string GetAddress() {
	// The native string comes back as a UTF-8 buffer that the caller owns. It is copied into a
	// managed string first and then freed, so the return value never points into freed memory.
	IntPtr cPtr = QuaviTraSWIG.vrDisplay_GetAddress(swigCPtr);

	string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
	QuaviTraSWIG.StringUTF8.Free(cPtr);

	return ret;
  }

  public void SetAddress(string iAddress) {
	// A setter that takes a string can raise a native exception when the string is marshalled, so
	// the pending slot is checked after the call.
	QuaviTraSWIG.vrDisplay_SetAddress(swigCPtr, iAddress);
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetDeviceString() {
	IntPtr cPtr = QuaviTraSWIG.vrDisplay_GetDeviceString(swigCPtr);

	string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
	QuaviTraSWIG.StringUTF8.Free(cPtr);

	return ret;
  }

/// <summary>
/// <para>Directly sets the Window&apos;s display device string which is used to identify this display when rendering in exclusive mode.
///Typically the device string is something like &quot;\\\\.\\DISPLAY1&quot;, &quot;\\\\.\\DISPLAY2&quot;, ...</para>
/// </summary>
  public void SetDeviceString(string iDeviceString) {
	QuaviTraSWIG.vrDisplay_SetDeviceString(swigCPtr, iDeviceString);
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

/// <summary>
/// <para>Override the window&apos;s adapter index (default is 0). Only used on Windows platforms.</para>
/// </summary>
  public uint GetAdapterIndex() {
	return QuaviTraSWIG.vrDisplay_GetAdapterIndex(swigCPtr);
  }

/// <summary>
/// <para>Override the window&apos;s adapter index (default is 0). Only used on Windows platforms.</para>
/// </summary>
  public void SetAdapterIndex(uint IAdapterIndex) {
	// The adapter index is unsigned and starts at zero. Values outside the range of adapters are
	// not checked here.
	QuaviTraSWIG.vrDisplay_SetAdapterIndex(swigCPtr, IAdapterIndex);
  }

  public bool IsPrimary() {
	return QuaviTraSWIG.vrDisplay_IsPrimary(swigCPtr);
  }

  public void SetPrimary(bool iPrimary) {
	QuaviTraSWIG.vrDisplay_SetPrimary(swigCPtr, iPrimary);
  }

  public uint GetBPP() {
	return QuaviTraSWIG.vrDisplay_GetBPP(swigCPtr);
  }

  public void SetBPP(uint iBpp) {
	QuaviTraSWIG.vrDisplay_SetBPP(swigCPtr, iBpp);
  }

  /// <summary>
  /// The refresh rate is a double, so fractional modes such as 59.94 can be kept exactly rather
  /// than rounded.
  /// </summary>
  public double GetFrequency() {
	return QuaviTraSWIG.vrDisplay_GetFrequency(swigCPtr);
  }

  public void SetFrequency(double iFreq) {
	QuaviTraSWIG.vrDisplay_SetFrequency(swigCPtr, iFreq);
  }

  public uint GetWidth() {
	return QuaviTraSWIG.vrDisplay_GetWidth(swigCPtr);
  }

  public void SetWidth(uint iWidth) {
	QuaviTraSWIG.vrDisplay_SetWidth(swigCPtr, iWidth);
  }

  public uint GetHeight() {
	return QuaviTraSWIG.vrDisplay_GetHeight(swigCPtr);
  }

  public void SetHeight(uint iHeight) {
	QuaviTraSWIG.vrDisplay_SetHeight(swigCPtr, iHeight);
  }

  public int GetLeft() {
	return QuaviTraSWIG.vrDisplay_GetLeft(swigCPtr);
  }

/// <summary>
/// <para>Sets the left offset of the display in pixels.</para>
/// </summary>
  public void SetLeft(int iLeft) {
	// Left and top are signed because a display placed to the left of or above the primary has
	// negative desktop coordinates, for example a left of -1920.
	QuaviTraSWIG.vrDisplay_SetLeft(swigCPtr, iLeft);
  }

  public int GetTop() {
	return QuaviTraSWIG.vrDisplay_GetTop(swigCPtr);
  }

  public void SetTop(int iTop) {
	QuaviTraSWIG.vrDisplay_SetTop(swigCPtr, iTop);
  }

  public bool IsStereoCapable() {
	return QuaviTraSWIG.vrDisplay_IsStereoCapable(swigCPtr);
  }

/// <summary>
/// <para>Specify this display is stereo capable or not.</para>
/// </summary>
  public void SetStereoCapable(bool iVal) {
	QuaviTraSWIG.vrDisplay_SetStereoCapable(swigCPtr, iVal);
  }

  public bool ContainsViewportPart(vrViewport iViewport) {
	// A null viewport is passed to the native side as a zero handle.
	return QuaviTraSWIG.vrDisplay_ContainsViewportPart(swigCPtr, vrViewport.getCPtr(iViewport));
  }

}

}
