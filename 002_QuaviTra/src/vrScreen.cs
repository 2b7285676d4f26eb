namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

/// <summary>
///<para>Defines a screen representation. The image displayed on the screen is the result of the projection of a virtual scene synchronised to a viewer model of well defined characteristics.</para>
///<para>A screen lays on a fixed position in the virtual space, and viewers are positioned in this virtual space. The (frustum) projection of the scene must respect the viewer position regarding the screen so the screen displays a coherent projected image of the virtual scene.</para>
///<para>To use a vrScreen instance, you need to:</para>
///<para>
///<orderedlist inheritnum="ignore" continuation="restarts">
///<listitem><para>Parameter the screen instance with the screen's height and width</para></listitem>
///<listitem><para>Set the screen&apos;s position in the coordinates system you&apos;re using</para></listitem>
///<listitem><para>Parameter the screen's orientation in space</para></listitem>
///<listitem><para>Attach the screen instance to the vrCamera instance</para></listitem>
///</orderedlist>
///</para></summary>
public class vrScreen : vrNode3D {
  /// <summary>
  /// The handle is typed at the screen level and is used for every call in this file.
  /// </summary>
  private HandleRef swigCPtr;

  internal vrScreen(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrScreen_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrScreen obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		  swigCMemOwn = false;
		  QuaviTraSWIG.delete_vrScreen(swigCPtr);
		}
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  base.Dispose(disposing);
	}
  }

  internal vrScreen(string iName) : this(QuaviTraSWIG.new_vrScreen(iName), true) {
	if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public float GetWidth() {
	return QuaviTraSWIG.vrScreen_GetWidth(swigCPtr);
  }

  /// <summary>
  /// Width and height are in the same world units as the screen position, because the camera
  /// frustum is built from the screen bounds and the viewer position.
  /// </summary>
  public void SetWidth(float iWidth) {
	QuaviTraSWIG.vrScreen_SetWidth(swigCPtr, iWidth);
  }

  public float GetHeight() {
	return QuaviTraSWIG.vrScreen_GetHeight(swigCPtr);
  }

  public void SetHeight(float iHeight) {
	QuaviTraSWIG.vrScreen_SetHeight(swigCPtr, iHeight);
  }

  public float GetOriginX() {
	return QuaviTraSWIG.vrScreen_GetOriginX(swigCPtr);
  }

  /// <summary>
  /// Only the X and Z origin are exposed, and SetOriginZ names its parameter iHeight, so Z acts as
  /// the vertical axis here.
  /// </summary>
  public void SetOriginX(float iX) {
	QuaviTraSWIG.vrScreen_SetOriginX(swigCPtr, iX);
  }

  public float GetOriginZ() {
	return QuaviTraSWIG.vrScreen_GetOriginZ(swigCPtr);
  }

  public void SetOriginZ(float iHeight) {
	QuaviTraSWIG.vrScreen_SetOriginZ(swigCPtr, iHeight);
  }

}

}
