/*
 * Wraps a native warper node that holds a mesh, a recommended viewport width and height, and a
 * unit with a scale, and that passes cameras to native initialize and update calls. Getters and
 * setters forward straight to the native object, with enums converted to and from int at the
 * boundary. Dispose releases this level's native pointer before handing off to the vrNode3D chain.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrWarper : vrNode3D {
  private HandleRef swigCPtr;

  internal vrWarper(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag here leaves it false by the time base.Dispose runs below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarper(string iName) : this(QuaviTraSWIG.new_vrWarper__SWIG_0(iName), true) {
    // A native error raised during creation is stored as pending and rethrown here, after the
    // wrapper already owns the returned pointer.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrWarper(string iName, string iType) : this(QuaviTraSWIG.new_vrWarper__SWIG_1(iName, iType), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public virtual void PostLoadConfigInitialize() {
    QuaviTraSWIG.vrWarper_PostLoadConfigInitialize(swigCPtr);
  }

  public virtual void InitializeCamera(vrCamera iCamera) {
    // A null camera is passed as a zero handle.
    QuaviTraSWIG.vrWarper_InitializeCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  public virtual void UpdateCamera(vrCamera iCamera) {
    QuaviTraSWIG.vrWarper_UpdateCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  public virtual VRWarpingType GetWarpingType() {
    // Casting an int to an enum does not check its range, so an unknown native value becomes an
    // unnamed VRWarpingType rather than an error.
    return (VRWarpingType)QuaviTraSWIG.vrWarper_GetWarpingType(swigCPtr);
  }

  public vrMesh GetMesh() {
    // The mesh pointer is resolved through ObjectCache.GetMesh instead of being wrapped directly.
    return QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrWarper_GetMesh(swigCPtr));
  }

  public void SetMesh(vrMesh iMesh) {
    QuaviTraSWIG.vrWarper_SetMesh(swigCPtr, vrMesh.getCPtr(iMesh));
  }

  public void SetRecommendedViewportWidth(uint iWidth) {
    QuaviTraSWIG.vrWarper_SetRecommendedViewportWidth(swigCPtr, iWidth);
  }

  public uint GetRecommendedViewportWidth() {
    return QuaviTraSWIG.vrWarper_GetRecommendedViewportWidth(swigCPtr);
  }

  public void SetRecommendedViewportHeight(uint iHeight) {
    QuaviTraSWIG.vrWarper_SetRecommendedViewportHeight(swigCPtr, iHeight);
  }

  public uint GetRecommendedViewportHeight() {
    return QuaviTraSWIG.vrWarper_GetRecommendedViewportHeight(swigCPtr);
  }

  public void SetUnit(VRUnit iUnit) {
    QuaviTraSWIG.vrWarper_SetUnit(swigCPtr, (int)iUnit);
  }

  public VRUnit GetUnit() {
    return (VRUnit)QuaviTraSWIG.vrWarper_GetUnit(swigCPtr);
  }

  public float GetUnitScale() {
    return QuaviTraSWIG.vrWarper_GetUnitScale(swigCPtr);
  }

  public void SetUnitScale(float iScale) {
    QuaviTraSWIG.vrWarper_SetUnitScale(swigCPtr, iScale);
  }

}

}
