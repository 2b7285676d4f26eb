/*
 * Wraps a native image object, keeping its pointer in a HandleRef and forwarding width and height
 * reads and writes to QuaviTraSWIG calls. Each constructor creates the native object and takes
 * ownership of it, so Dispose deletes it before passing on to vrObject's Dispose.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

///<remarks>This object is generally used for internals purpose. </remarks>
public class vrImage : vrObject {
  private HandleRef swigCPtr;

  internal vrImage(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrImage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer rather than a .NET
  /// null reference.
  /// </summary>
  internal static HandleRef getCPtr(vrImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != IntPtr.Zero) {
		// The ownership flag is cleared before deleting and the handle zeroed after, so a second
		// Dispose skips the delete.
		if (swigCMemOwn) {
		  swigCMemOwn = false;
		  QuaviTraSWIG.delete_vrImage(swigCPtr);
		}
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  base.Dispose(disposing);
	}
  }

  internal vrImage(string iName, uint iWidth, uint iHeight) : this(QuaviTraSWIG.new_vrImage__SWIG_0(iName, iWidth, iHeight), true) {
	// An error raised in the native constructor is queued, and this rethrows it as a .NET
	// exception once the wrapper exists.
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrImage(string iName, uint iWidth) : this(QuaviTraSWIG.new_vrImage__SWIG_1(iName, iWidth), true) {
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrImage(string iName) : this(QuaviTraSWIG.new_vrImage__SWIG_2(iName), true) {
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetWidth(uint iWidth) {
	QuaviTraSWIG.vrImage_SetWidth(swigCPtr, iWidth);
  }

  public void SetHeight(uint iHeight) {
	QuaviTraSWIG.vrImage_SetHeight(swigCPtr, iHeight);
  }

  public uint GetWidth() {
	return QuaviTraSWIG.vrImage_GetWidth(swigCPtr);
  }

  public uint GetHeight() {
	return QuaviTraSWIG.vrImage_GetHeight(swigCPtr);
  }

}

}
