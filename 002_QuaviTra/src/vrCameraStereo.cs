namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

///<remarks>This is optional. You may use the vrCamera directly, but it will
///not create convergence for you and you won't have a pair of cameras so
///you will need to handle the movement for both, one-by-one.</remarks>
public class vrCameraStereo : vrCamera {
  /// <summary>
  /// This is separate from the base handle: it points at the native object typed as a stereo
  /// camera.
  /// </summary>
  private HandleRef swigCPtr;

  internal vrCameraStereo(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrCameraStereo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrCameraStereo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		  swigCMemOwn = false;
		  // Only the stereo-level delete runs here. The base Dispose that follows finds that it no
		  // longer owns the memory and skips its own delete.
		  QuaviTraSWIG.delete_vrCameraStereo(swigCPtr);
		}
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  base.Dispose(disposing);
	}
  }

  internal vrCameraStereo(string iName) : this(QuaviTraSWIG.new_vrCameraStereo(iName), true) {
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public vrCamera GetCameraLeft() {
	// Both eye cameras are returned through the cache, so repeated calls map the same native
	// camera to a wrapper again instead of creating a new native object.
	return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrCameraStereo_GetCameraLeft(swigCPtr));
  }

  public vrCamera GetCameraRight() {
	return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrCameraStereo_GetCameraRight(swigCPtr));
  }

  public void SetInterEyeDistance(float iDistance) {
	QuaviTraSWIG.vrCameraStereo_SetInterEyeDistance(swigCPtr, iDistance);
  }

  public float GetInterEyeDistance() {
	return QuaviTraSWIG.vrCameraStereo_GetInterEyeDistance(swigCPtr);
  }

/// <summary>
/// <para>Allow to share the convergence value between both cameras</para>
/// </summary>
  public bool GetLinkConvergence() {
	return QuaviTraSWIG.vrCameraStereo_GetLinkConvergence(swigCPtr);
  }

/// <summary>
/// <para>Allow to share the convergence value between both cameras</para>
/// </summary>
  public void SetLinkConvergence(bool iVal) {
	QuaviTraSWIG.vrCameraStereo_SetLinkConvergence(swigCPtr, iVal);
  }

  public void EnableLinkConvergenceProperty(bool iVal) {
	QuaviTraSWIG.vrCameraStereo_EnableLinkConvergenceProperty(swigCPtr, iVal);
  }

}

}
