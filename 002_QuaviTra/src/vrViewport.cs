/*
 * Wraps a native viewport object so managed code can read and change its size, position, camera,
 * stereo, render-to-texture, corner-offset, blending-zone and cluster-node settings. Every
 * accessor passes swigCPtr to a matching QuaviTraSWIG native entry point and converts the result:
 * enums travel as int, and returned camera or cluster-node pointers are turned back into managed
 * objects through ObjectCache. Whether Dispose deletes the native object depends on the ownership
 * flag swigCMemOwn inherited from vrObject. After Dispose, swigCPtr holds a zero handle, and later
 * accessor calls pass that zero handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

  public class vrViewport : vrObject {
    /// <summary>
    /// Native pointer typed as this class; HandleRef keeps this wrapper reachable for the duration
    /// of each native call it is passed to.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The upcast pointer goes to vrObject while this class keeps the original pointer; cMemoryOwn
    /// decides whether Dispose later deletes the native viewport.
    /// </summary>
    internal vrViewport(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrViewport_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so native setters receive a null pointer instead of
    /// the call failing with a NullReferenceException.
    /// </summary>
    internal static HandleRef getCPtr(vrViewport obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // The lock stops two concurrent Dispose calls from both seeing a live handle and deleting
      // the native object twice.
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so a later pass through this block can never
            // delete again.
            swigCMemOwn = false;
            QuaviTraSWIG.delete_vrViewport(swigCPtr);
          }
          // With the handle zeroed, repeated Dispose calls skip the delete block, but base.Dispose
          // still runs on each call.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a native viewport owned by this wrapper. A native-side error is recorded as a
    /// pending exception rather than thrown across the boundary, so it is checked and rethrown
    /// here.
    /// </summary>
    internal vrViewport(System.String iName) : this(QuaviTraSWIG.new_vrViewport(iName), true) {
      if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Width and height are unsigned while top and left are signed, so a position can be negative
    /// but a size cannot.
    /// </summary>
    public uint GetWidth() {
      return QuaviTraSWIG.vrViewport_GetWidth(swigCPtr);
    }

    public void SetWidth(uint iWidth) {
      QuaviTraSWIG.vrViewport_SetWidth(swigCPtr, iWidth);
    }

    public uint GetHeight() {
      return QuaviTraSWIG.vrViewport_GetHeight(swigCPtr);
    }

    public void SetHeight(uint iHeight) {
      QuaviTraSWIG.vrViewport_SetHeight(swigCPtr, iHeight);
    }

    public int GetTop() {
      return QuaviTraSWIG.vrViewport_GetTop(swigCPtr);
    }

    public void SetTop(int iTop) {
      QuaviTraSWIG.vrViewport_SetTop(swigCPtr, iTop);
    }

    public int GetLeft() {
      return QuaviTraSWIG.vrViewport_GetLeft(swigCPtr);
    }

    public void SetLeft(int iLeft) {
      QuaviTraSWIG.vrViewport_SetLeft(swigCPtr, iLeft);
    }

    public vrCamera GetCamera() {
      // The native call returns a raw pointer, and ObjectCache maps it to a vrCamera instead of
      // this method constructing a new wrapper.
      return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrViewport_GetCamera(swigCPtr));
    }

    public void SetCamera(vrCamera iCam) {
      // Passing null sends a zero pointer, through getCPtr, as the camera.
      QuaviTraSWIG.vrViewport_SetCamera(swigCPtr, vrCamera.getCPtr(iCam));
    }

    public void SetStereo(bool iValue) {
      QuaviTraSWIG.vrViewport_SetStereo(swigCPtr, iValue);
    }

    public bool GetStereo() {
      return QuaviTraSWIG.vrViewport_GetStereo(swigCPtr);
    }

    public void SetStereoMode(VRStereoMode iMode) {
      // The enum crosses the boundary as an int. GetStereoMode casts it back without a check, so
      // an int that names no VRStereoMode member comes back unchanged as an unnamed enum value.
      QuaviTraSWIG.vrViewport_SetStereoMode(swigCPtr, (int)iMode);
    }

    public VRStereoMode GetStereoMode() {
      return (VRStereoMode)QuaviTraSWIG.vrViewport_GetStereoMode(swigCPtr);
    }

    public void SetCompressSideBySide(bool iVal) {
      QuaviTraSWIG.vrViewport_SetCompressSideBySide(swigCPtr, iVal);
    }

    public bool GetCompressSideBySide() {
      return QuaviTraSWIG.vrViewport_GetCompressSideBySide(swigCPtr);
    }

    public void SetStereoInvertEyes(bool iVal) {
      QuaviTraSWIG.vrViewport_SetStereoInvertEyes(swigCPtr, iVal);
    }

    public bool GetStereoInvertEyes() {
      return QuaviTraSWIG.vrViewport_GetStereoInvertEyes(swigCPtr);
    }

    /// <summary>
    /// Only stores the flag; the left and right custom cameras below are set independently of it.
    /// </summary>
    public void SetUseCustomStereoCameras(bool iVal) {
      QuaviTraSWIG.vrViewport_SetUseCustomStereoCameras(swigCPtr, iVal);
    }

    public bool GetUseCustomStereoCameras() {
      return QuaviTraSWIG.vrViewport_GetUseCustomStereoCameras(swigCPtr);
    }

    public void SetCustomLeftBufferCamera(vrCamera iCamera) {
      // As with SetCamera, a null camera reaches native code as a zero pointer.
      QuaviTraSWIG.vrViewport_SetCustomLeftBufferCamera(swigCPtr, vrCamera.getCPtr(iCamera));
    }

    public vrCamera GetCustomLeftBufferCamera() {
      return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrViewport_GetCustomLeftBufferCamera(swigCPtr));
    }

    public void SetCustomRightBufferCamera(vrCamera iCamera) {
      QuaviTraSWIG.vrViewport_SetCustomRightBufferCamera(swigCPtr, vrCamera.getCPtr(iCamera));
    }

    public vrCamera GetCustomRightBufferCamera() {
      return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrViewport_GetCustomRightBufferCamera(swigCPtr));
    }

    public void SetRenderToTexture(bool iVal) {
      QuaviTraSWIG.vrViewport_SetRenderToTexture(swigCPtr, iVal);
    }

    public bool GetRenderToTexture() {
      return QuaviTraSWIG.vrViewport_GetRenderToTexture(swigCPtr);
    }

    /// <summary>
    /// The index is forwarded as-is, with no range check on the managed side.
    /// </summary>
    public void SetRenderTextureGPUIndex(int iIndex) {
      QuaviTraSWIG.vrViewport_SetRenderTextureGPUIndex(swigCPtr, iIndex);
    }

    public int GetRenderTextureGPUIndex() {
      return QuaviTraSWIG.vrViewport_GetRenderTextureGPUIndex(swigCPtr);
    }

    /// <summary>
    /// The X and Y offsets of each of the four corners are separate native values, each set or read
    /// on its own; no managed check is applied to them.
    /// </summary>
    public void SetCornerOffsetTopLeftX(int iCornerOffsetX) {
      QuaviTraSWIG.vrViewport_SetCornerOffsetTopLeftX(swigCPtr, iCornerOffsetX);
    }

    public void SetCornerOffsetTopLeftY(int iCornerOffsetY) {
      QuaviTraSWIG.vrViewport_SetCornerOffsetTopLeftY(swigCPtr, iCornerOffsetY);
    }

    public int GetCornerOffsetTopLeftX() {
      return QuaviTraSWIG.vrViewport_GetCornerOffsetTopLeftX(swigCPtr);
    }

    public int GetCornerOffsetTopLeftY() {
      return QuaviTraSWIG.vrViewport_GetCornerOffsetTopLeftY(swigCPtr);
    }

    public void SetCornerOffsetTopRightX(int iCornerOffsetX) {
      QuaviTraSWIG.vrViewport_SetCornerOffsetTopRightX(swigCPtr, iCornerOffsetX);
    }

    public void SetCornerOffsetTopRightY(int iCornerOffsetY) {
      QuaviTraSWIG.vrViewport_SetCornerOffsetTopRightY(swigCPtr, iCornerOffsetY);
    }

    public int GetCornerOffsetTopRightX() {
      return QuaviTraSWIG.vrViewport_GetCornerOffsetTopRightX(swigCPtr);
    }

    public int GetCornerOffsetTopRightY() {
      return QuaviTraSWIG.vrViewport_GetCornerOffsetTopRightY(swigCPtr);
    }

    public void SetCornerOffsetBottomRightX(int iCornerOffsetX) {
      QuaviTraSWIG.vrViewport_SetCornerOffsetBottomRightX(swigCPtr, iCornerOffsetX);
    }

    public void SetCornerOffsetBottomRightY(int iCornerOffsetY) {
      QuaviTraSWIG.vrViewport_SetCornerOffsetBottomRightY(swigCPtr, iCornerOffsetY);
    }

    public int GetCornerOffsetBottomRightX() {
      return QuaviTraSWIG.vrViewport_GetCornerOffsetBottomRightX(swigCPtr);
    }

    public int GetCornerOffsetBottomRightY() {
      return QuaviTraSWIG.vrViewport_GetCornerOffsetBottomRightY(swigCPtr);
    }

    public void SetCornerOffsetBottomLeftX(int iCornerOffsetX) {
      QuaviTraSWIG.vrViewport_SetCornerOffsetBottomLeftX(swigCPtr, iCornerOffsetX);
    }

    public void SetCornerOffsetBottomLeftY(int iCornerOffsetY) {
      QuaviTraSWIG.vrViewport_SetCornerOffsetBottomLeftY(swigCPtr, iCornerOffsetY);
    }

    public int GetCornerOffsetBottomLeftX() {
      return QuaviTraSWIG.vrViewport_GetCornerOffsetBottomLeftX(swigCPtr);
    }

    public int GetCornerOffsetBottomLeftY() {
      return QuaviTraSWIG.vrViewport_GetCornerOffsetBottomLeftY(swigCPtr);
    }

    /// <summary>
    /// Each edge's blending width is a signed pixel count passed straight to native code with no
    /// range check here.
    /// </summary>
    public void SetBlendingZoneLeft(int iPixels) {
      QuaviTraSWIG.vrViewport_SetBlendingZoneLeft(swigCPtr, iPixels);
    }

    public int GetBlendingZoneLeft() {
      return QuaviTraSWIG.vrViewport_GetBlendingZoneLeft(swigCPtr);
    }

    public void SetBlendingZoneRight(int iPixels) {
      QuaviTraSWIG.vrViewport_SetBlendingZoneRight(swigCPtr, iPixels);
    }

    public int GetBlendingZoneRight() {
      return QuaviTraSWIG.vrViewport_GetBlendingZoneRight(swigCPtr);
    }

    public void SetBlendingZoneBottom(int iPixels) {
      QuaviTraSWIG.vrViewport_SetBlendingZoneBottom(swigCPtr, iPixels);
    }

    public int GetBlendingZoneBottom() {
      return QuaviTraSWIG.vrViewport_GetBlendingZoneBottom(swigCPtr);
    }

    public void SetBlendingZoneTop(int iPixels) {
      QuaviTraSWIG.vrViewport_SetBlendingZoneTop(swigCPtr, iPixels);
    }

    public int GetBlendingZoneTop() {
      return QuaviTraSWIG.vrViewport_GetBlendingZoneTop(swigCPtr);
    }

    public void SetClusterNode(vrClusterNode iNode) {
      // A null node is sent as a zero pointer via getCPtr.
      QuaviTraSWIG.vrViewport_SetClusterNode(swigCPtr, vrClusterNode.getCPtr(iNode));
    }

    public vrClusterNode GetClusterNode() {
      // As with the camera getters, the returned native pointer is resolved through ObjectCache
      // rather than wrapped anew.
      return QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.vrViewport_GetClusterNode(swigCPtr));
    }
  }

}
