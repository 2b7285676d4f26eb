namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native camera. Each wrapper keeps its own handle to the native object, while
/// the base class holds the upcast pointer for the inherited members.
/// </summary>
public class vrCamera : vrNode3D {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native pointer is upcast before it reaches the base, so the base and this class each hold
  /// a pointer to the same native object at their own type.
  /// </summary>
  internal vrCamera(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrCamera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a native call can be told "no object" without a
  /// managed null check.
  /// </summary>
  internal static HandleRef getCPtr(vrCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock and the zero-handle test make a second Dispose a no-op. The native delete runs only
  /// when this wrapper owns the memory, and the owner flag is cleared before the delete so the
  /// object is never deleted twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		  swigCMemOwn = false;
		  QuaviTraSWIG.delete_vrCamera(swigCPtr);
		}
		// The handle is cleared even for a wrapper that does not own the memory, so later calls
		// pass a zero pointer instead of a stale one.
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  // The base runs last, after this level has released its own handle.
	  base.Dispose(disposing);
	}
  }

  /// <summary>
  /// The native constructor may report a failure through the pending-exception slot rather than by
  /// throwing, so the slot is checked and rethrown here.
  /// </summary>
  internal vrCamera(string iName) : this(QuaviTraSWIG.new_vrCamera__SWIG_0(iName), true) {
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null parent is passed on as a zero handle.
  /// </summary>
  internal vrCamera(string iName, vrCamera iParentCamera) : this(QuaviTraSWIG.new_vrCamera__SWIG_1(iName, vrCamera.getCPtr(iParentCamera)), true) {
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void Update() {
	QuaviTraSWIG.vrCamera_Update(swigCPtr);
  }

/// <summary>
/// <para>Mark this camera as being the main camera.</para>
/// </summary>
/// <param name="iValue">true if this camera is the main camera.</param>
  public void SetMainCamera(bool iValue) {
	QuaviTraSWIG.vrCamera_SetMainCamera(swigCPtr, iValue);
  }

  public bool IsMainCamera() {
	return QuaviTraSWIG.vrCamera_IsMainCamera(swigCPtr);
  }

  public void SetICVFX(bool iValue) {
	QuaviTraSWIG.vrCamera_SetICVFX(swigCPtr, iValue);
  }

  public bool IsICVFX() {
	return QuaviTraSWIG.vrCamera_IsICVFX(swigCPtr);
  }

  public vrMatrix GetProjectionMatrix() {
	return QuaviTraSWIG.vrCamera_GetProjectionMatrix(swigCPtr);
  }

/// <summary>
/// <para>Forces the projection matrix to be a specific one.</para>
/// <para>The given matrix will be used as the projection matrix, withoutbeing modified in any way.</para>
/// <para>Don&apos;t use this method if you don&apos;t know what you are doing ! Use ComputeProjectionMatrix() instead.</para>
/// </summary>
/// <param name="iProjectionMatrix">The forced projection matrix.</param>
  public void SetProjectionMatrix(vrMatrix iProjectionMatrix) {
	// Whatever ComputeProjectionMatrix, a screen or a frustum setting would produce is replaced by
	// this matrix.
	QuaviTraSWIG.vrCamera_SetProjectionMatrix(swigCPtr, iProjectionMatrix);
  }

  public void ComputeProjectionMatrix() {
	QuaviTraSWIG.vrCamera_ComputeProjectionMatrix(swigCPtr);
  }

/// <summary>
/// <para>Set Frustum using the given screen bounds.</para>
/// </summary>
/// <param name="iScreen">The screen to use for adjusting the frustum.</param>
  public void ComputeProjectionMatrixFromScreen(vrScreen iScreen) {
	// Unlike SetScreen, the screen is passed for this one computation.
	QuaviTraSWIG.vrCamera_ComputeProjectionMatrixFromScreen(swigCPtr, vrScreen.getCPtr(iScreen));
  }

  public virtual void SetUseViewportAspectRatio(bool iVal) {
	QuaviTraSWIG.vrCamera_SetUseViewportAspectRatio(swigCPtr, iVal);
  }

  public bool GetUseViewportAspectRatio() {
	return QuaviTraSWIG.vrCamera_GetUseViewportAspectRatio(swigCPtr);
  }

  public virtual void SetAspectRatio(float iAspectRatio) {
	QuaviTraSWIG.vrCamera_SetAspectRatio(swigCPtr, iAspectRatio);
  }

  public float GetAspectRatio() {
	return QuaviTraSWIG.vrCamera_GetAspectRatio(swigCPtr);
  }

  public float GetNear() {
	return QuaviTraSWIG.vrCamera_GetNear(swigCPtr);
  }

  public float GetFar() {
	return QuaviTraSWIG.vrCamera_GetFar(swigCPtr);
  }

  public float GetFrustumNear() {
	return QuaviTraSWIG.vrCamera_GetFrustumNear(swigCPtr);
  }

  public float GetFrustumFar() {
	return QuaviTraSWIG.vrCamera_GetFrustumFar(swigCPtr);
  }

  public virtual void SetFrustumNear(float iNear) {
	QuaviTraSWIG.vrCamera_SetFrustumNear(swigCPtr, iNear);
  }

  public virtual void SetFrustumFar(float iFar) {
	QuaviTraSWIG.vrCamera_SetFrustumFar(swigCPtr, iFar);
  }

  public float GetFrustumLeft() {
	return QuaviTraSWIG.vrCamera_GetFrustumLeft(swigCPtr);
  }

  public float GetFrustumRight() {
	return QuaviTraSWIG.vrCamera_GetFrustumRight(swigCPtr);
  }

  public float GetFrustumTop() {
	return QuaviTraSWIG.vrCamera_GetFrustumTop(swigCPtr);
  }

  public float GetFrustumBottom() {
	return QuaviTraSWIG.vrCamera_GetFrustumBottom(swigCPtr);
  }

/// <summary>
/// <para>Set the frustum dimension manually.</para>
/// <para>If you need fine tuning of the frustum, most often you should define a screen rather than setting this manually.</para>
/// </summary>
/// <param name="iLeft">The left plane distance from the projection center.</param>
/// <param name="iRight">The right plane distance from the projection center.</param>
/// <param name="iBottom">The bottom plane distance from the projection center.</param>
/// <param name="iTop">The top plane distance from the projection center.</param>
/// <param name="iNear">The near plane distance (parallel to the other planes).</param>
/// <param name="iFar">The far plane distance (parallel to the other planes).</param>
  public void SetFrustum(float iLeft, float iRight, float iBottom, float iTop, float iNear, float iFar) {
	// The six values are passed straight to the native side in this order: left, right, bottom,
	// top, near, far. Swapping bottom and top flips the frustum.
	QuaviTraSWIG.vrCamera_SetFrustum(swigCPtr, iLeft, iRight, iBottom, iTop, iNear, iFar);
  }

/// <summary>
/// <para>Set the vertical field of view of the camera.</para>
/// </summary>
/// <param name="iVFovDeg">A vertical FOV in degrees.</param>
/// <param name="iNear">The near distance of the camera</param>
/// <param name="iFar">The far distance of the camera</param>
  public virtual void SetPerspectiveCamera(float iVFovDeg, float iNear, float iFar) {
	QuaviTraSWIG.vrCamera_SetPerspectiveCamera(swigCPtr, iVFovDeg, iNear, iFar);
  }

  public virtual void SetVerticalFov(float iAngleDeg) {
	QuaviTraSWIG.vrCamera_SetVerticalFov(swigCPtr, iAngleDeg);
  }

  public float GetVerticalFov() {
	return QuaviTraSWIG.vrCamera_GetVerticalFov(swigCPtr);
  }

  public virtual void SetScreenDistance(float iDistance) {
	QuaviTraSWIG.vrCamera_SetScreenDistance(swigCPtr, iDistance);
  }

  public float GetScreenDistance() {
	return QuaviTraSWIG.vrCamera_GetScreenDistance(swigCPtr);
  }

/// <summary>
/// <para>Sets the frustum offset to apply to the projection matrix.</para>
/// </summary>
/// <param name="offset">The vector offset to apply on screen corners.</param>
  public void SetFrustumOffset(vrVec2 offset) {
	QuaviTraSWIG.vrCamera_SetFrustumOffset(swigCPtr, offset);
  }

  public vrVec2 GetFrustumOffset() {
	return QuaviTraSWIG.vrCamera_GetFrustumOffset(swigCPtr);
  }

/// <summary>
/// <para>Set the screen used to compute the frustum projection matrix.</para>
/// </summary>
/// <param name="iScreen">The screen to attach to this frustum context.</param>
  public virtual void SetScreen(vrScreen iScreen) {
	QuaviTraSWIG.vrCamera_SetScreen(swigCPtr, vrScreen.getCPtr(iScreen));
  }

  public vrScreen GetScreen() {
	// Getters that return objects go through the object cache, so the returned wrapper is looked
	// up from the native pointer rather than built here.
	return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrCamera_GetScreen(swigCPtr));
  }

  public virtual void SetWarper(vrWarper iWarper) {
	QuaviTraSWIG.vrCamera_SetWarper(swigCPtr, vrWarper.getCPtr(iWarper));
  }

  public vrWarper GetWarper() {
	return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrCamera_GetWarper(swigCPtr));
  }

/// <summary>
/// <para>Define if the camera should render in a texture (for post filtering).</para>
/// </summary>
/// <param name="iVal">true if the camera should render to a texture.</param>
  public void SetRenderToTexture(bool iVal) {
	QuaviTraSWIG.vrCamera_SetRenderToTexture(swigCPtr, iVal);
  }

  public bool GetRenderToTexture() {
	return QuaviTraSWIG.vrCamera_GetRenderToTexture(swigCPtr);
  }

  public uint GetRenderTextureWidth() {
	return QuaviTraSWIG.vrCamera_GetRenderTextureWidth(swigCPtr);
  }

  public void SetRenderTextureWidth(uint iWidth) {
	QuaviTraSWIG.vrCamera_SetRenderTextureWidth(swigCPtr, iWidth);
  }

  public uint GetRenderTextureHeight() {
	return QuaviTraSWIG.vrCamera_GetRenderTextureHeight(swigCPtr);
  }

  public void SetRenderTextureHeight(uint iHeight) {
	QuaviTraSWIG.vrCamera_SetRenderTextureHeight(swigCPtr, iHeight);
  }

  public void SetRenderTextureGPUIndex(int iIndex) {
	QuaviTraSWIG.vrCamera_SetRenderTextureGPUIndex(swigCPtr, iIndex);
  }

  public int GetRenderTextureGPUIndex() {
	return QuaviTraSWIG.vrCamera_GetRenderTextureGPUIndex(swigCPtr);
  }

/// <summary>
/// <para>Set the cluster node that this camera will be rendered to.</para>
/// </summary>
/// <param name="iNode">The cluster node that this camera will be rendered to.</param>
  public void SetClusterNode(vrClusterNode iNode) {
	QuaviTraSWIG.vrCamera_SetClusterNode(swigCPtr, vrClusterNode.getCPtr(iNode));
  }

  public vrClusterNode GetClusterNode() {
	return QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.vrCamera_GetClusterNode(swigCPtr));
  }

/// <summary>
/// <para>Returns the vrViewport used to render the camera content.</para>
/// </summary>
  public vrViewport GetViewport() {
	return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrCamera_GetViewport(swigCPtr));
  }

  /// <summary>
  /// The leading underscore marks a member that the runtime itself calls, such as when it sets up
  /// stereo sub-cameras.
  /// </summary>
  public void _SetIsSubCamera(bool iVal) {
	QuaviTraSWIG.vrCamera__SetIsSubCamera(swigCPtr, iVal);
  }

  public bool _IsSubCamera() {
	return QuaviTraSWIG.vrCamera__IsSubCamera(swigCPtr);
  }

}

}
