/*
 * Wraps a native render texture that stores either a Direct3D 11 resource pointer or an OpenGL
 * texture id, along with a pixel size and an auto-size flag, and forwards each get and set to
 * QuaviTraSWIG. Its constructor is public, unlike vrImage's, so callers can create one directly,
 * and the wrapper then owns the native object and deletes it in Dispose.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrRenderTexture : vrObject {
  private HandleRef swigCPtr;

  internal vrRenderTexture(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrRenderTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrRenderTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so Dispose calls from several threads cannot both reach the
  /// delete for the same handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		  swigCMemOwn = false;
		  QuaviTraSWIG.delete_vrRenderTexture(swigCPtr);
		}
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  base.Dispose(disposing);
	}
  }

  public vrRenderTexture(string iName) : this(QuaviTraSWIG.new_vrRenderTexture(iName), true) {
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public VRRenderTextureRenderer GetRenderTextureType() {
	// The native call returns an integer, which is cast straight to VRRenderTextureRenderer.
	return (VRRenderTextureRenderer)QuaviTraSWIG.vrRenderTexture_GetRenderTextureType(swigCPtr);
  }

/// <summary>
/// <para>Sets the ID3D11Resource pointer of the texture.</para>
/// </summary>
  public void SetID3D11Resource(IntPtr iTexturePointer) {
	// The pointer is passed through unchanged as an IntPtr, and this wrapper does no check on it.
	QuaviTraSWIG.vrRenderTexture_SetID3D11Resource(swigCPtr, iTexturePointer);
  }

/// <summary>
/// <para>Gets the ID3D11Resource pointer of the texture.</para>
/// </summary>
  public IntPtr GetID3D11Resource() {
	return QuaviTraSWIG.vrRenderTexture_GetID3D11Resource(swigCPtr);
  }

/// <summary>
/// <para>OpenGL only: sets the OpenGL texture id of the texture.</para>
/// </summary>
  public void SetOpenGLTextureId(uint iTextureId) {
	// The id is a plain uint passed to native code, and the wrapper does no check on it.
	QuaviTraSWIG.vrRenderTexture_SetOpenGLTextureId(swigCPtr, iTextureId);
  }

  public uint GetOpenGLTextureId() {
	return QuaviTraSWIG.vrRenderTexture_GetOpenGLTextureId(swigCPtr);
  }

  public void SetAutoSizeToViewport(bool iAutoSizeToViewport) {
	QuaviTraSWIG.vrRenderTexture_SetAutoSizeToViewport(swigCPtr, iAutoSizeToViewport);
  }

  public bool IsAutoSizingToViewport() {
	return QuaviTraSWIG.vrRenderTexture_IsAutoSizingToViewport(swigCPtr);
  }

  public void SetWidth(uint iWidth) {
	QuaviTraSWIG.vrRenderTexture_SetWidth(swigCPtr, iWidth);
  }

  public uint GetWidth() {
	return QuaviTraSWIG.vrRenderTexture_GetWidth(swigCPtr);
  }

  public void SetHeight(uint iHeight) {
	QuaviTraSWIG.vrRenderTexture_SetHeight(swigCPtr, iHeight);
  }

  public uint GetHeight() {
	return QuaviTraSWIG.vrRenderTexture_GetHeight(swigCPtr);
  }

}

}
